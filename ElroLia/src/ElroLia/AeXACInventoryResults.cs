/*
 * Exposes four columns of a data-class row as typed values. Getters fetch each column from the
 * base class GetValue by a type name and a column name, then cast the result. The setters are
 * empty, so assigning a property stores nothing and the getter still returns the row's value.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXACInventoryResults : BaseDataClass
    {
        public AeXACInventoryResults()
        {
            _dataClassTypeGuid = new Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }
        public AeXACInventoryResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }
        public global::System.DateTime CollectionTime
        {
            get
            {
                // The cast unboxes to DateTime, so a null or differently typed value from GetValue
                // throws rather than yielding a default.
                return ((global::System.DateTime)(GetValue("DateTime", "Collection Time")));
            }
            set
            {
            }
        }
        public int FileCount
        {
            get
            {
                return (int)GetValue("int", "File Count");
            }
            set
            {
            }
        }
        public string TotalSize
        {
            get
            {
                return (string)GetValue("string", "Total Size");
            }
            set
            {
            }
        }
        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            }
            set
            {
            }
        }
    }
}
