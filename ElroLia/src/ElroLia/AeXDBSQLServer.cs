/*
 * Presents one record of a data class as typed properties built on BaseDataClass. Both
 * constructors assign the same class-type Guid to _dataClassTypeGuid: one for a blank instance,
 * and one after the base constructor has taken a DataClassRowData. Each getter passes GetValue a
 * type name and a column's display text, then casts the object it returns. The setters have empty
 * bodies, so assignments through them change nothing.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXDBSQLServer : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXDBSQLServer()
        {
            // Must stay the same Guid as in the row constructor, so an instance has one type
            // identity whichever constructor built it.
            _dataClassTypeGuid = new Guid("034f755a-68eb-4cba-97a4-593673324e3c");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXDBSQLServer(DataClassRowData data) : base(data)
        {
            // The base constructor runs before this body, so this assignment overrides any value
            // base(data) left in _dataClassTypeGuid.
            _dataClassTypeGuid = new Guid("034f755a-68eb-4cba-97a4-593673324e3c");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string AutoANSIToOEM
        {
            get
            {
                return (string)GetValue("string", "Auto ANSI to OEM");
            }
            set
            {
            }
        }
    
        public string UseIntlSettings
        {
            get
            {
                return (string)GetValue("string", "Use Intl Settings");
            }
            set
            {
            }
        }
    
        public string SQLServerVersion
        {
            get
            {
                return (string)GetValue("string", "SQL Server Version");
            }
            set
            {
            }
        }
    
        public string RegisteredOrganization
        {
            get
            {
                return (string)GetValue("string", "Registered Organization");
            }
            set
            {
            }
        }
    
        public string RegisteredOwner
        {
            get
            {
                return (string)GetValue("string", "Registered Owner");
            }
            set
            {
            }
        }
    
        public string ReplicationWorkingDirectory
        {
            get
            {
                return (string)GetValue("string", "Replication Working Directory");
            }
            set
            {
            }
        }
    
        public string SQLPath
        {
            get
            {
                return (string)GetValue("string", "SQL Path");
            }
            set
            {
            }
        }
    
        public int SQLExecutiveMailAutoStart
        {
            get
            {
                // GetValue returns object, so this is an unboxing cast. A null result throws
                // NullReferenceException, and a boxed long throws InvalidCastException even when
                // the number would fit in an int.
                return (int)GetValue("int", "SQL Executive Mail Auto Start");
            }
            set
            {
            }
        }
    
        public string SQLServerUpdatedVersion
        {
            get
            {
                return (string)GetValue("string", "SQL Server Updated Version");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
