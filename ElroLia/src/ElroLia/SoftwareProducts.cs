/*
 * Typed read view of a software-product data-class row; Win32License builds arrays of it from its
 * "Software Products" data class. Properties read fields through GetValue, and their empty setters
 * store nothing.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class SoftwareProducts : BaseDataClass
    {
        public SoftwareProducts()
        {
            _dataClassTypeGuid = new global::System.Guid("7a23ac0e-1cdd-4777-8d02-2edc46031473");
        }
        public SoftwareProducts(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("7a23ac0e-1cdd-4777-8d02-2edc46031473");
        }
        
        public string Fileset
        {
            get
            {
                return (String)GetValue("string", "Fileset");
            }
            set
            {
            }
        }
        
        public string Level
        {
            get
            {
                return (String)GetValue("string", "Level");
            }
            set
            {
            }
        }
        
        public string PTFID
        {
            get
            {
                // The stored field name is "PTF ID" with a space, unlike the property name.
                return (String)GetValue("string", "PTF ID");
            }
            set
            {
            }
        }
        
        public string State
        {
            get
            {
                return (String)GetValue("string", "State");
            }
            set
            {
            }
        }
        
        public string Type
        {
            get
            {
                // "Type" and "Description" are looked up within this row only, so the same names
                // in another data class such as Controller never collide.
                return (String)GetValue("string", "Type");
            }
            set
            {
            }
        }
        
        public string Description
        {
            get
            {
                return (String)GetValue("string", "Description");
            }
            set
            {
            }
        }
    }
}
