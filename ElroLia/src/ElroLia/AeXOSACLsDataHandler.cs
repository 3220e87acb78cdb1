using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class AeXOSACLs.
	public class AeXOSACLsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new AeXOSACLs[0]);
			else return (new AeXOSACLs());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(AeXOSACLs);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Rejecting every source type means AeXOSACLs values cannot be parsed from strings;
			// they are only created through CreateNew.
			return false;
		}

	}
}
