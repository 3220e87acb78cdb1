/*
 * Exposes a catalog item's part number as a read-write string; the getter and setter use the same
 * "Part Number" key with the inherited GetValue and SetValue.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class FixedAssetCatalogItemDetails : BaseDataClass
	{

		public FixedAssetCatalogItemDetails()
		{
            _dataClassTypeGuid = new Guid("7305cb63-b3ca-4869-bf89-77d4b02ecb46");
		}

        public FixedAssetCatalogItemDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("7305cb63-b3ca-4869-bf89-77d4b02ecb46");
        }

		public String  PartNumber 
		{ 
			get
			{
				return (String)GetValue("string", "Part Number");
			}
			set
			{
				SetValue("string", "Part Number", value);
			}
		}


	}
}
