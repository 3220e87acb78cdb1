using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class AeXSrvSystemDSN.
	public class AeXSrvSystemDSNDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new AeXSrvSystemDSN[0]);
			else return (new AeXSrvSystemDSN());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(AeXSrvSystemDSN);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Rejecting every source type means AeXSrvSystemDSN values cannot be parsed from
			// strings; they are only created through CreateNew.
			return false;
		}

	}
}
