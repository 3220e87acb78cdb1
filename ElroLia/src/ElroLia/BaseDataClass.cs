/*
 * Holds one data-class row as a flat array of named field entries and reads or writes single
 * fields by name. Every value passes through ServiceHelper.SafeValue with a type name string such
 * as "string" or "Guid". Derived classes assign _dataClassTypeGuid in their constructors and
 * expose typed properties that call GetValue. Dirty is a plain flag that neither GetValue nor
 * SetValue changes.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable()]
    public class BaseDataClass
    {
        /// <summary>
        /// Identifies which data class a row belongs to; this class never assigns it, so each
        /// derived constructor must.
        /// </summary>
        protected global::System.Guid _dataClassTypeGuid;
        
        private bool _dirty;
        
        private Alvovio.Workflow.Core.ResourceModelService.DataClassRowData _myData;
        
        /// <summary>
        /// Starting with a zero-length element array lets GetValue find nothing and SetValue append
        /// to a fresh instance.
        /// </summary>
        public BaseDataClass()
        {
            _myData = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData();
            _myData.DataElements = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[0];
        }
        
        public BaseDataClass(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
        {
            // The row is kept as given, so its DataElements may be null; GetValue and SetValue
            // treat that as an empty array.
            _myData = data;
        }
        
        public global::System.Guid DataClassTypeGuid
        {
            get
            {
                return _dataClassTypeGuid;
            }
        }
        
        public bool Dirty
        {
            get
            {
                return _dirty;
            }
            set
            {
                _dirty = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore only affects XmlSerializer output; it does not change what the backing field
        /// holds.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        public DataClassRowData MyDataRow
        {
            get
            {
                return _myData;
            }
            set
            {
                _myData = value;
            }
        }

        /// <summary>
        /// Scans entries in order and converts the first whose FieldName equals name under ordinal,
        /// case-sensitive comparison. If none matches, the result is SafeValue(type, null), so
        /// GetValue("string", "OS Name") does not match an entry named "OS name".
        /// </summary>
        public Object GetValue(string type, string name)
        {
            foreach (Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData data in MyDataRow.DataElements ?? new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[0])
            {
                if (data.FieldName == name)
                {
                    return ServiceHelper.SafeValue(type, data.Value);
                }
            }
            return ServiceHelper.SafeValue(type, null);
        }

        /// <summary>
        /// The loop does not stop early, so found ends as the last entry with the matching name.
        /// </summary>
        public void SetValue(string type, string name, Object value)
        {
            Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData found = null;
            foreach (Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData data in MyDataRow.DataElements ?? new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[0])
            {
                if (data.FieldName == name)
                    found = data;
            }

            if (found == null)
            {
                Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData fData = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData();
                fData.FieldName = name;
                fData.Value = ServiceHelper.SafeValue(type, value);
                // Arrays cannot grow, so the entries are copied into an ArrayList, the new one is
                // appended and ToArray(Type) builds a typed array; a row with 2 entries ends with
                // 3, the new one last.
                global::System.Collections.ArrayList myArray = new global::System.Collections.ArrayList();
                if (MyDataRow.DataElements != null && MyDataRow.DataElements.Length > 0)
                {
                    myArray.AddRange(MyDataRow.DataElements);
                }
                myArray.Add(fData);
                
                MyDataRow.DataElements = (Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[])myArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData));

            }
            else
            {
                // An existing entry is updated in place and the element array is left as it is.
                found.Value = ServiceHelper.SafeValue(type, value);
            }
        }
    }
}
