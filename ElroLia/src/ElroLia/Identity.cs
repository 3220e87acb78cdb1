/*
 * Holds a writable identity row. System Number, Barcode and Last Barcode Scan each read through
 * GetValue and write through SetValue under one label, and both constructors set the same type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Identity : BaseDataClass
    {
        public Identity()
        {
            _dataClassTypeGuid = new Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
        }
        
        public Identity(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
        }
        
        public String SystemNumber
        {
            get { return (String)GetValue("string", "System Number"); }
            set { SetValue("string", "System Number", value); }
        }
        
        public String Barcode
        {
            get { return (String)GetValue("string", "Barcode"); }
            set { SetValue("string", "Barcode", value); }
        }
        
        /// <summary>
        /// DateTime is a value type, so the read unboxes and a null from GetValue throws, while the
        /// setter always passes a non-null value.
        /// </summary>
        public DateTime LastBarcodeScan
        {
            get { return (DateTime)GetValue("DateTime", "Last Barcode Scan"); }
            set { SetValue("DateTime", "Last Barcode Scan", value); }
        }
    }
}
