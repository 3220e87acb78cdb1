using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class DellDeviceComponent.
	public class DellDeviceComponentDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new DellDeviceComponent[0]);
			else return (new DellDeviceComponent());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(DellDeviceComponent);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Rejecting every source type means DellDeviceComponent values cannot be parsed from
			// strings or other types; they are only created through CreateNew.
			return false;
		}

	}
}
