/*
 * Reads one record of a data class as one string property and two int properties over
 * BaseDataClass. Both constructors assign the same type Guid, the getters cast GetValue's result,
 * and the setters are empty.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SWDiskUsage : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public SWDiskUsage()
        {
            _dataClassTypeGuid = new Guid("ca91be5b-725c-cb7a-014d-e454cd268764");
        }
        #endregion
    
        #region internal runtime constructor
        public SWDiskUsage(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("ca91be5b-725c-cb7a-014d-e454cd268764");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string Type
        {
            get
            {
                return (string)GetValue("string", "Type");
            }
            set
            {
            }
        }
    
        public int TotalFilesReported
        {
            get
            {
                // Unboxing to int, so a null result throws NullReferenceException.
                return (int)GetValue("int", "Total Files Reported");
            }
            set
            {
            }
        }
    
        public int TotalFileSizesKb
        {
            get
            {
                // The column text joins FileSizes into one word and must stay that way. The total
                // must fit in an int, which holds at most 2,147,483,647 Kb.
                return (int)GetValue("int", "Total FileSizes Kb");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
