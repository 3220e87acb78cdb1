/*
 * Reads one record of a data class through typed properties on BaseDataClass, covering text, Guid
 * and DateTime columns. Both constructors assign the same type Guid; the row constructor does so
 * after base(data) has run. Each getter passes GetValue a type name matching its cast, plus the
 * column text. The setters are empty, so values only flow out.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWDStatus : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSWDStatus()
        {
            // Must match the Guid in the row constructor.
            _dataClassTypeGuid = new Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSWDStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string EventType
        {
            get
            {
                return (string)GetValue("string", "EventType");
            }
            set
            {
            }
        }
    
        public Guid AdvertisementId
        {
            get
            {
                // Guid is a value type, so this unboxing cast throws NullReferenceException on a
                // null result. It throws InvalidCastException if the value comes back as a string
                // form of a Guid rather than a boxed Guid.
                return (Guid)GetValue("Guid", "AdvertisementId");
            }
            set
            {
            }
        }
    
        public string AdvertisementName
        {
            get
            {
                return (string)GetValue("string", "AdvertisementName");
            }
            set
            {
            }
        }
    
        public Guid PackageId
        {
            get
            {
                return (Guid)GetValue("Guid", "PackageId");
            }
            set
            {
            }
        }
    
        public DateTime Time
        {
            get
            {
                // Time and FirstRun are separate columns read independently; nothing here orders
                // or compares them.
                return (DateTime)GetValue("DateTime", "Time");
            }
            set
            {
            }
        }
    
        public string Status
        {
            get
            {
                return (string)GetValue("string", "Status");
            }
            set
            {
            }
        }
    
        public DateTime FirstRun
        {
            get
            {
                return (DateTime)GetValue("DateTime", "FirstRun");
            }
            set
            {
            }
        }
    
        public string Message
        {
            get
            {
                return (string)GetValue("string", "Message");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
