/*
 * Wraps one row of a data class identified by a fixed type GUID, which both constructors set, and
 * exposes its Email column as a string property.
 */
using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the GlobalUserGeneralDetails data class; the manager e-mail lookup reads its Email column.
    /// </summary>
    [Serializable]
    public class GlobalUserGeneralDetails : BaseDataClass
    {
        public GlobalUserGeneralDetails()
        {
            _dataClassTypeGuid = new Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }
        public GlobalUserGeneralDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }
        public string Email
        {
            get
            {
                // The cast passes a null result through as null but throws InvalidCastException if
                // GetValue returns a non-string object.
                return (string)GetValue("string", "Email");
            }
            set
            {
                SetValue("string", "Email", value);
            }
        }
    }
}
