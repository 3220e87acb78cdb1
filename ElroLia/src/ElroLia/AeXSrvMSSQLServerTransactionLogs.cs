/*
 * Reads one record of a data class as typed properties over BaseDataClass: three text columns and
 * one int. Both constructors set the same type Guid; the row constructor does so after base(data).
 * Getters pass GetValue a type name and column text and cast the result. The setters are empty.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvMSSQLServerTransactionLogs : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSrvMSSQLServerTransactionLogs()
        {
            // Same Guid as the row constructor, so change both together.
            _dataClassTypeGuid = new Guid("cf5d866a-383d-4f5d-a79f-8dc2e3f4bb2d");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSrvMSSQLServerTransactionLogs(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("cf5d866a-383d-4f5d-a79f-8dc2e3f4bb2d");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string InstanceName
        {
            get
            {
                return (string)GetValue("string", "Instance Name");
            }
            set
            {
            }
        }
    
        public string DatabaseName
        {
            get
            {
                return (string)GetValue("string", "Database Name");
            }
            set
            {
            }
        }
    
        public string LogFilePath
        {
            get
            {
                return (string)GetValue("string", "Log File Path");
            }
            set
            {
            }
        }
    
        public int LogFileSizeMB
        {
            get
            {
                // Unboxing to int, so a null result throws NullReferenceException. The int range
                // caps the size at 2,147,483,647.
                return (int)GetValue("int", "Log File Size (MB)");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
