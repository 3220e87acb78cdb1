/*
 * Represents one record of a data class holding two Guid values, read and written through
 * BaseDataClass. Both constructors set the same type Guid. Each getter unboxes what GetValue
 * returns, and each setter boxes the Guid into SetValue under the same type name and column text.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class ParentLines : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public ParentLines()
        {
            _dataClassTypeGuid = new Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }
        #endregion
    
        #region internal runtime constructor
        public ParentLines(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public Guid ParentLineItemID
        {
            get
            {
                return (Guid)GetValue("Guid", "Parent Line Item ID");
            }
            set
            {
                // The parent and child column texts differ only in their first word. Swapping them
                // between the properties would exchange which value each property reads and
                // writes.
                SetValue("Guid", "Parent Line Item ID", value);
            }
        }
    
        public Guid ChildLineItemID
        {
            get
            {
                return (Guid)GetValue("Guid", "Child Line Item ID");
            }
            set
            {
                SetValue("Guid", "Child Line Item ID", value);
            }
        }
    
        #endregion
    }
}
