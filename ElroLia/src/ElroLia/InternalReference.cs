/*
 * Wraps a data class row, identified by a fixed type GUID, as five string properties that can be
 * both read and written. Each getter casts the result of GetValue for a spaced key. Each setter
 * hands the new value to SetValue under the same type tag and key, so each getter and setter pair
 * must stay in step.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Serializable is not inherited from BaseDataClass, so it is declared here.
    /// </summary>
    [Serializable()]
    
    public class InternalReference : BaseDataClass
    {
        
        //Constructors
        
        public InternalReference()
        {
            _dataClassTypeGuid = new Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
        }
        
        /// <summary>
        /// Sets the GUID after base(data) has run, overriding anything the base set.
        /// </summary>
        public InternalReference(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
        }
        
                    /// <summary>
        /// Gets or sets the Account Number. 
        /// </summary>
        public string AccountNumber
        {
            get
            {
                return (string)GetValue("string","Account Number");
            }
            set
            {
                // This key must match the getter's key exactly, including the space. If they
                // differ, the setter writes one entry and the getter reads another.
                SetValue("string","Account Number", value);
            }
        }
                    /// <summary>
        /// Gets or sets the Internal Reference Id. 
        /// </summary>
        public string InternalReferenceId
        {
            get
            {
                return (string)GetValue("string","Internal Reference Id");
            }
            set
            {
                SetValue("string","Internal Reference Id", value);
            }
        }
                    /// <summary>
        /// Gets or sets the Internal Contact. 
        /// </summary>
        public string InternalContact
        {
            get
            {
                return (string)GetValue("string","Internal Contact");
            }
            set
            {
                SetValue("string","Internal Contact", value);
            }
        }
                    /// <summary>
        /// Gets or sets the Archive Number. 
        /// </summary>
        public string ArchiveNumber
        {
            get
            {
                return (string)GetValue("string","Archive Number");
            }
            set
            {
                SetValue("string","Archive Number", value);
            }
        }
                    /// <summary>
        /// Gets or sets the Cross Reference. 
        /// </summary>
        public string CrossReference
        {
            get
            {
                // Casting to string lets a null from GetValue through instead of throwing.
                return (string)GetValue("string","Cross Reference");
            }
            set
            {
                SetValue("string","Cross Reference", value);
            }
        }
    }    
}
