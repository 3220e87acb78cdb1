/*
 * Wraps a data class row, under a fixed type GUID, as one read-write string. The getter casts what
 * GetValue returns, and the setter passes the value to SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class ReceivingSlipDetails : BaseDataClass
    {
        
        //Constructors
        
        public ReceivingSlipDetails()
        {
            _dataClassTypeGuid = new Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }
        
        public ReceivingSlipDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }
        
                    /// <summary>
        /// Gets or sets the Receiving Slip Number. 
        /// </summary>
        public string ReceivingSlipNumber
        {
            get
            {
                return (string)GetValue("string","Receiving Slip Number");
            }
            set
            {
                // Uses the same tag and key as the getter. Keep both literals identical when
                // editing either one.
                SetValue("string","Receiving Slip Number", value);
            }
        }
    }    
}
