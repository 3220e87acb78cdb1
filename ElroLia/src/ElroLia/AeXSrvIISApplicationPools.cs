/*
 * Presents one record of a data class as typed properties on BaseDataClass, mostly strings plus
 * three int columns. Both constructors assign the same type Guid; the row constructor does so
 * after base(data). Each getter passes GetValue a type name and a column's display text and casts
 * the returned object. Values in minutes and MB are read as text, while the worker-process maximum
 * and the startup and shutdown limits are int. The setters are empty, so the properties only read.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvIISApplicationPools : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSrvIISApplicationPools()
        {
            // Must equal the Guid set in the row constructor.
            _dataClassTypeGuid = new Guid("f44d5e6c-3973-4512-92f3-0bec2589a2a8");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSrvIISApplicationPools(DataClassRowData data) : base(data)
        {
            // Runs once base(data) has finished, so it replaces any earlier field value.
            _dataClassTypeGuid = new Guid("f44d5e6c-3973-4512-92f3-0bec2589a2a8");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string ApplicationPoolName
        {
            get
            {
                return (string)GetValue("string", "Application Pool Name");
            }
            set
            {
            }
        }
    
        public string RecycleWorkerProcessTimeMinutes
        {
            get
            {
                // Text, not a number: a caller needing minutes as a number must parse it, so
                // "1740" becomes 1740. A null from GetValue passes through the cast unchanged.
                return (string)GetValue("string", "Recycle Worker Process Time (Minutes)");
            }
            set
            {
            }
        }
    
        public string RecycleWorkerProcessRequestsStatus
        {
            get
            {
                return (string)GetValue("string", "Recycle Worker Process Requests Status");
            }
            set
            {
            }
        }
    
        public string RecycleWorkerProcessAtTime
        {
            get
            {
                return (string)GetValue("string", "Recycle Worker Process At Time");
            }
            set
            {
            }
        }
    
        public string VirtualMemoryRecyclingMB
        {
            get
            {
                // The MB columns are strings, so comparing them as text misorders sizes: "512"
                // sorts after "1024".
                return (string)GetValue("string", "Virtual Memory Recycling (MB)");
            }
            set
            {
            }
        }
    
        public string UsedMemoryRecyclingMB
        {
            get
            {
                return (string)GetValue("string", "Used Memory Recycling (MB)");
            }
            set
            {
            }
        }
    
        public string IdleTimeoutStatus
        {
            get
            {
                return (string)GetValue("string", "Idle Timeout Status");
            }
            set
            {
            }
        }
    
        public string TimeoutValueMinutes
        {
            get
            {
                return (string)GetValue("string", "Timeout Value (Minutes)");
            }
            set
            {
            }
        }
    
        public string RequestQueueLimitStatus
        {
            get
            {
                return (string)GetValue("string", "Request Queue Limit Status");
            }
            set
            {
            }
        }
    
        public string NumberOfRequests
        {
            get
            {
                // Number of Requests is text while Max Number of Worker Processes is int, so these
                // two similar-looking counts need different handling.
                return (string)GetValue("string", "Number of Requests");
            }
            set
            {
            }
        }
    
        public string CPUMonitoringEnabled
        {
            get
            {
                return (string)GetValue("string", "CPU Monitoring Enabled");
            }
            set
            {
            }
        }
    
        public int MaxNumberOfWorkerProcesses
        {
            get
            {
                // Unboxing cast: a null result throws NullReferenceException, and a boxed number
                // that is not an int throws InvalidCastException.
                return (int)GetValue("int", "Max Number of Worker Processes");
            }
            set
            {
            }
        }
    
        public string PingingEnabled
        {
            get
            {
                return (string)GetValue("string", "Pinging Enabled");
            }
            set
            {
            }
        }
    
        public string RapidFailProtectionEnabled
        {
            get
            {
                return (string)GetValue("string", "Rapid Fail Protection Enabled");
            }
            set
            {
            }
        }
    
        public int StartupTimeLimitSeconds
        {
            get
            {
                // The startup and shutdown limits share the int unboxing above and are read from
                // separate columns.
                return (int)GetValue("int", "Startup Time Limit (Seconds)");
            }
            set
            {
            }
        }
    
        public int ShutdownTimeLimitSeconds
        {
            get
            {
                return (int)GetValue("int", "Shutdown Time Limit (Seconds)");
            }
            set
            {
            }
        }
    
        public string ApplicationPoolIdentity
        {
            get
            {
                return (string)GetValue("string", "Application Pool Identity");
            }
            set
            {
            }
        }
    
        public string SecurityAccount
        {
            get
            {
                // Application Pool Identity and Security Account are separate text columns;
                // nothing here relates one to the other.
                return (string)GetValue("string", "Security Account");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
