/*
 * Exposes a data class row, tagged with a fixed type GUID, as two strings, three integer counts
 * and a date. Each getter calls GetValue with a type tag and key, then casts or unboxes the
 * result. The setters have empty bodies, so the values come only from the base class.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class SoftwareLicenseAuthorization : BaseDataClass
    {
        
        //Constructors
        
        public SoftwareLicenseAuthorization()
        {
            _dataClassTypeGuid = new Guid("d187f786-9f0f-4058-9fe9-037999133176");
        }
        
        /// <summary>
        /// The body runs after base(data), so this GUID replaces any the base constructor sets. It
        /// must match the GUID in the parameterless constructor.
        /// </summary>
        public SoftwareLicenseAuthorization(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d187f786-9f0f-4058-9fe9-037999133176");
        }
        
                    /// <summary>
        /// Gets or sets the Authorization Group. 
        /// </summary>
        public string AuthorizationGroup
        {
            get
            {
                // The key carries a space that the property name lacks.
                return (string)GetValue("string","Authorization Group");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Collection. 
        /// </summary>
        public string Collection
        {
            get
            {
                return (string)GetValue("string","Collection");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Installations. 
        /// </summary>
        public int Installations
        {
            get
            {
                // Unboxing to int throws on null or on another boxed type, so a missing count
                // surfaces as an exception, not as zero.
                return (int)GetValue("int","Installations");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Authorized. 
        /// </summary>
        public int Authorized
        {
            get
            {
                return (int)GetValue("int","Authorized");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Unauthorized. 
        /// </summary>
        public int Unauthorized
        {
            get
            {
                return (int)GetValue("int","Unauthorized");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the LastEvaluationDate. 
        /// </summary>
        public DateTime LastEvaluationDate
        {
            get
            {
                // Likewise, a null date throws on unboxing instead of yielding DateTime.MinValue.
                return (DateTime)GetValue("DateTime","LastEvaluationDate");
            }
            set
            {
            }
        }
    }    
}
