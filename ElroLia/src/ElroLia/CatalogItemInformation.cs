/*
 * Unlike most classes here, this catalog item row is writable. Each getter reads through GetValue
 * and each setter writes through SetValue with the same type name and label, so the two halves of
 * each property must be kept in step. The constructors set a fixed type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class CatalogItemInformation : BaseDataClass
    {
        public CatalogItemInformation()
        {
            _dataClassTypeGuid = new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400");
        }
        
        public CatalogItemInformation(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400");
        }
        
        public String CatalogID
        {
            get { return (String)GetValue("string", "Catalog ID"); }
            set { SetValue("string", "Catalog ID", value); }
        }
        
        public String Description
        {
            get { return (String)GetValue("string", "Description"); }
            set { SetValue("string", "Description", value); }
        }
        
        /// <summary>
        /// Unit Cost is stored and returned as a string, so no numeric conversion or rounding
        /// happens here.
        /// </summary>
        public String UnitCost
        {
            get { return (String)GetValue("string", "Unit Cost"); }
            set { SetValue("string", "Unit Cost", value); }
        }
        
        public String Inactive
        {
            get { return (String)GetValue("string", "Inactive"); }
            set { SetValue("string", "Inactive", value); }
        }
        
        /// <summary>
        /// Guid is a value type, so the read unboxes and a null from GetValue throws.
        /// </summary>
        public Guid _CurrencyGuid
        {
            get { return (Guid)GetValue("Guid", "_CurrencyGuid"); }
            set { SetValue("Guid", "_CurrencyGuid", value); }
        }
        
        public String _ExchangeRate
        {
            get { return (String)GetValue("string", "_ExchangeRate"); }
            set { SetValue("string", "_ExchangeRate", value); }
        }
    }
}
