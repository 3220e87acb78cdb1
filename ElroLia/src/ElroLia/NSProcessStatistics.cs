/*
 * Exposes one record of a data class as a DateTime plus twenty-one int counters on BaseDataClass.
 * The counters are a handle count, a private memory size and a total processor time for each of
 * seven name prefixes, each read from a column named prefix_metric. Both constructors assign the
 * same type Guid; the row constructor does so after base(data). Every getter passes GetValue a
 * type name and the column text and casts the returned object. The setters are empty, so nothing
 * can be written through this class.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class NSProcessStatistics : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public NSProcessStatistics()
        {
            // Must match the Guid in the row constructor.
            _dataClassTypeGuid = new Guid("61700978-8472-44a4-9948-8343df973b2b");
        }
        #endregion
    
        #region internal runtime constructor
        public NSProcessStatistics(DataClassRowData data) : base(data)
        {
            // Runs after base(data), overriding what the base constructor left in the field.
            _dataClassTypeGuid = new Guid("61700978-8472-44a4-9948-8343df973b2b");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public DateTime DateTime
        {
            get
            {
                // Inside this class the name DateTime means both this property and
                // System.DateTime. Because the property's type has the same name, C# resolves the
                // cast to the type, so the cast compiles as intended.
                return (DateTime)GetValue("DateTime", "DateTime");
            }
            set
            {
            }
        }
    
        public int AeXSvc_HandleCount
        {
            get
            {
                return (int)GetValue("int", "AeXSvc_HandleCount");
            }
            set
            {
            }
        }
    
        public int AeXSvc_PrivateMemorySize
        {
            get
            {
                // A memory figure held in an int stops at 2,147,483,647. If GetValue returned a
                // boxed long, this unboxing cast would throw InvalidCastException rather than
                // narrowing.
                return (int)GetValue("int", "AeXSvc_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int AeXSvc_TotalProcessorTime
        {
            get
            {
                // Unboxing also means a null result throws NullReferenceException; no default of 0
                // is substituted.
                return (int)GetValue("int", "AeXSvc_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int AeXNSRcvSvc_HandleCount
        {
            get
            {
                // Each prefix group appends the same three suffixes to its prefix text:
                // _HandleCount, _PrivateMemorySize and _TotalProcessorTime.
                return (int)GetValue("int", "AeXNSRcvSvc_HandleCount");
            }
            set
            {
            }
        }
    
        public int AeXNSRcvSvc_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "AeXNSRcvSvc_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int AeXNSRcvSvc_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "AeXNSRcvSvc_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int AeXMailQueue_HandleCount
        {
            get
            {
                return (int)GetValue("int", "AeXMailQueue_HandleCount");
            }
            set
            {
            }
        }
    
        public int AeXMailQueue_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "AeXMailQueue_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int AeXMailQueue_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "AeXMailQueue_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int AeXNSAgent_HandleCount
        {
            get
            {
                return (int)GetValue("int", "AeXNSAgent_HandleCount");
            }
            set
            {
            }
        }
    
        public int AeXNSAgent_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "AeXNSAgent_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int AeXNSAgent_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "AeXNSAgent_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int Aspnet_wp_HandleCount
        {
            get
            {
                // The column text starts in lower case while the property name is capitalised. The
                // lookup uses the text, so keep it as written.
                return (int)GetValue("int", "aspnet_wp_HandleCount");
            }
            set
            {
            }
        }
    
        public int Aspnet_wp_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "aspnet_wp_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int Aspnet_wp_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "aspnet_wp_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int W3wp_HandleCount
        {
            get
            {
                // Follows the same lower-case column pattern as the aspnet_wp group above.
                return (int)GetValue("int", "w3wp_HandleCount");
            }
            set
            {
            }
        }
    
        public int W3wp_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "w3wp_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int W3wp_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "w3wp_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        public int Inetinfo_HandleCount
        {
            get
            {
                // The last group follows the same pattern. Adding another prefix means three new
                // properties with matching column texts.
                return (int)GetValue("int", "inetinfo_HandleCount");
            }
            set
            {
            }
        }
    
        public int Inetinfo_PrivateMemorySize
        {
            get
            {
                return (int)GetValue("int", "inetinfo_PrivateMemorySize");
            }
            set
            {
            }
        }
    
        public int Inetinfo_TotalProcessorTime
        {
            get
            {
                return (int)GetValue("int", "inetinfo_TotalProcessorTime");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
