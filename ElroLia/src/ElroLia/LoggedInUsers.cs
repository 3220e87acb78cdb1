/*
 * Exposes one record of a data class as six string properties on BaseDataClass. Each is read
 * through GetValue with the type name "string" and an upper-case column text equal to its property
 * name. Both constructors assign the same type Guid; the row constructor does so after base(data).
 * The setters are empty and store nothing.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class LoggedInUsers : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public LoggedInUsers()
        {
            // Keep identical to the Guid in the row constructor.
            _dataClassTypeGuid = new Guid("4369526f-6efa-f36f-3383-84aa91260e0e");
        }
        #endregion
    
        #region internal runtime constructor
        public LoggedInUsers(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("4369526f-6efa-f36f-3383-84aa91260e0e");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string USER
        {
            get
            {
                return (string)GetValue("string", "USER");
            }
            set
            {
            }
        }
    
        public string TTY
        {
            get
            {
                return (string)GetValue("string", "TTY");
            }
            set
            {
            }
        }
    
        public string FROM
        {
            get
            {
                return (string)GetValue("string", "FROM");
            }
            set
            {
            }
        }
    
        public string LOGINTIME
        {
            get
            {
                // Times come back as text and this class does no parsing. A caller needing a
                // DateTime or TimeSpan must convert the text and handle text that fails to parse.
                return (string)GetValue("string", "LOGINTIME");
            }
            set
            {
            }
        }
    
        public string IDLETIME
        {
            get
            {
                return (string)GetValue("string", "IDLETIME");
            }
            set
            {
            }
        }
    
        public string PROCESS
        {
            get
            {
                return (string)GetValue("string", "PROCESS");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
