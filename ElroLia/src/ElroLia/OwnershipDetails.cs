/*
 * Wraps one record of a data class with two read-write properties over BaseDataClass. Both
 * constructors assign the same type Guid. Getters cast what GetValue returns, and setters pass the
 * same type name and column text to SetValue.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class OwnershipDetails : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public OwnershipDetails()
        {
            _dataClassTypeGuid = new Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }
        #endregion
    
        #region internal runtime constructor
        public OwnershipDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public Guid Owner
        {
            get
            {
                // Unboxing a null result to Guid throws NullReferenceException.
                return (Guid)GetValue("Guid", "Owner");
            }
            set
            {
                SetValue("Guid", "Owner", value);
            }
        }
    
        public string OwnershipPercentage
        {
            get
            {
                return (string)GetValue("string", "Ownership Percentage");
            }
            set
            {
                // Uses the same type name and column text as the getter, so both sides address one
                // column.
                SetValue("string", "Ownership Percentage", value);
            }
        }
    
        #endregion
    }
}
