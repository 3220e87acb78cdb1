using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a software delivery status summary event.
    /// </summary>
    [Serializable()]
    
    public class AeXSWDStatusSummary : BaseDataClass
    {
        
        //Constructors
        
        public AeXSWDStatusSummary()
        {
            // Keep this Guid identical in both constructors.
            _dataClassTypeGuid = new Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
        }
        
        /// <summary>
        /// The base consumes the row data first.
        /// </summary>
        public AeXSWDStatusSummary(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
        }
        
                    /// <summary>
        /// Gets or sets the EventType. 
        /// </summary>
        public string EventType
        {
            get
            {
                return (string)GetValue("string","EventType");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the AdvertisementId. 
        /// </summary>
        public Guid AdvertisementId
        {
            get
            {
                // AdvertisementId and PackageId unbox to Guid and throw on null.
                return (Guid)GetValue("Guid","AdvertisementId");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the AdvertisementName. 
        /// </summary>
        public string AdvertisementName
        {
            get
            {
                return (string)GetValue("string","AdvertisementName");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the PackageId. 
        /// </summary>
        public Guid PackageId
        {
            get
            {
                return (Guid)GetValue("Guid","PackageId");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Time. 
        /// </summary>
        public DateTime Time
        {
            get
            {
                // Time, FirstRun and _eventTime are DateTime values. Each throws on a null value.
                return (DateTime)GetValue("DateTime","Time");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Status. 
        /// </summary>
        public string Status
        {
            get
            {
                return (string)GetValue("string","Status");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the FirstRun. 
        /// </summary>
        public DateTime FirstRun
        {
            get
            {
                return (DateTime)GetValue("DateTime","FirstRun");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Message. 
        /// </summary>
        public string Message
        {
            get
            {
                // Message is returned as stored, and null passes through.
                return (string)GetValue("string","Message");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the _eventTime. 
        /// </summary>
        public DateTime _eventTime
        {
            // The property keeps the column's own name, "_eventTime", underscore and all.
            get
            {
                return (DateTime)GetValue("DateTime","_eventTime");
            }
            // The setter ignores its value.
            set
            {
            }
        }
    }    
}
