/*
 * Typed read view of an inventory-rule data-class row: both constructors stamp the same type GUID,
 * and each property fetches one named field through GetValue. The converted value is cast to Guid
 * or string. Setters are empty, so the properties only read.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class D_InventoryRule : BaseDataClass
    {
        public D_InventoryRule()
        {
            // Both constructors must assign the same GUID, since BaseDataClass leaves
            // _dataClassTypeGuid to its subclasses.
            _dataClassTypeGuid = new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
        }
        public D_InventoryRule(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
        }
        
        public global::System.Guid RuleEngineCLSID
        {
            get
            {
                // The unboxing cast needs SafeValue("Guid", ...) to return a boxed Guid, including
                // for a missing field; any other result makes the getter throw.
                return (Guid)GetValue("Guid", "RuleEngineCLSID");
            }
            set
            {
            }
        }
        
        public global::System.Guid RuleProviderGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "RuleProviderGuid");
            }
            set
            {
            }
        }
        
        public global::System.Guid ResultsDataClassGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ResultsDataClassGuid");
            }
            set
            {
            }
        }
        
        public string RuleXmlHash
        {
            get
            {
                return (String)GetValue("string", "RuleXmlHash");
            }
            set
            {
            }
        }
        
        public string InventoryRuleXml
        {
            get
            {
                return (String)GetValue("string", "InventoryRuleXml");
            }
            set
            {
            }
        }
    }
}
