using System;
using LogicBase.Core.Data;
using LogicBase.Core;

namespace ElroLia
{
	//This datahandler is for an array (using the IMultipleValueDataHandler interface) of the class SoftwarePurchaseCatalogItemDetails.
	public class SoftwarePurchaseCatalogItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//Returns an empty array or a new instance, depending on the parameter.
		public override object CreateNew(bool array)
		{
			if(array) return (new SoftwarePurchaseCatalogItemDetails[0]);
			else return (new SoftwarePurchaseCatalogItemDetails());
		}

		//This returns the Type of this object
		public override Type DataType
		{
			get
			{
				return typeof(SoftwarePurchaseCatalogItemDetails);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			// Rejecting every source type means SoftwarePurchaseCatalogItemDetails values cannot
			// be parsed from strings or converted from any other type; they are only created
			// through CreateNew.
			return false;
		}

	}
}
