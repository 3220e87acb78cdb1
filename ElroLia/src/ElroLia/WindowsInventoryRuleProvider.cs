/*
 * Wraps a data class row, under a fixed type GUID, as one Guid value read by key through GetValue.
 * The setter has an empty body.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class WindowsInventoryRuleProvider : BaseDataClass
    {
        
        //Constructors
        
        public WindowsInventoryRuleProvider()
        {
            _dataClassTypeGuid = new Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }
        
        public WindowsInventoryRuleProvider(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }
        
                    /// <summary>
        /// Gets or sets the RuleEngineCLSID. 
        /// </summary>
        public Guid RuleEngineCLSID
        {
            get
            {
                // Unboxing to Guid throws if GetValue returns null or a non-Guid value, such as a
                // string.
                return (Guid)GetValue("Guid","RuleEngineCLSID");
            }
            set
            {
            }
        }
    }    
}
