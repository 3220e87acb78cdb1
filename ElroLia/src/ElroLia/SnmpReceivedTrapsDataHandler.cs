using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class SnmpReceivedTraps.
	public class SnmpReceivedTrapsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new SnmpReceivedTraps[0]);
			else return (new SnmpReceivedTraps());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(SnmpReceivedTraps);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Rejecting every source type means SnmpReceivedTraps values cannot be parsed from
			// strings or other types; they are only created through CreateNew.
			return false;
		}

	}
}
