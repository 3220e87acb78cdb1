/*
 * Reads one record of a data class through typed properties on BaseDataClass. Both constructors
 * set the same type Guid; the row constructor does so after base(data) has run. Getters give
 * GetValue a type name and a column's display text and cast the object returned. Sizes in KB come
 * back as string, while the day counts are int. The setters are empty.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvExchangePublicStore : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSrvExchangePublicStore()
        {
            // Keep in step with the Guid in the row constructor.
            _dataClassTypeGuid = new Guid("359b9699-86e1-4fe6-80d9-e0fefc043119");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSrvExchangePublicStore(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("359b9699-86e1-4fe6-80d9-e0fefc043119");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
    
        public string ProhibitPostAtKB
        {
            get
            {
                return (string)GetValue("string", "Prohibit Post At (KB)");
            }
            set
            {
            }
        }
    
        public string MaximumItemSizeKB
        {
            get
            {
                // A string despite holding a size, so compare numerically only after parsing: as
                // text, "900" sorts after "1000".
                return (string)GetValue("string", "Maximum Item Size (KB)");
            }
            set
            {
            }
        }
    
        public string IssueWarningAtKB
        {
            get
            {
                return (string)GetValue("string", "Issue Warning At (KB)");
            }
            set
            {
            }
        }
    
        public int KeepDeletedItemsForDays
        {
            get
            {
                // Unboxing to int means a null result throws NullReferenceException, and a boxed
                // value of another numeric type throws InvalidCastException.
                return (int)GetValue("int", "Keep Deleted Items For Days");
            }
            set
            {
            }
        }
    
        public int AgeLimitForFoldersDays
        {
            get
            {
                return (int)GetValue("int", "Age Limit For Folders (Days)");
            }
            set
            {
            }
        }
    
        public string StorageGroup
        {
            get
            {
                return (string)GetValue("string", "Storage Group");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
