/*
 * Maps one data class row onto string properties whose getters call GetValue with the "string" tag
 * and the column's display name, then cast the result. Both constructors assign the same fixed
 * type GUID after the base constructor has run. Every value is read as a string, none as a number
 * or flag, and the empty setters discard assignments.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// Carries its own [Serializable] because the attribute does not pass down from a base class.
    /// </summary>
    [Serializable]
    public class AeXOSWindowsNT : BaseDataClass
    {
        #region boilerplate
        public AeXOSWindowsNT() : base()
        {
            // Keep identical to the GUID in the data-row constructor.
            _dataClassTypeGuid = new Guid("234cf250-1acd-4467-a69b-41f53a3b9aaf");
        }

        public AeXOSWindowsNT(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("234cf250-1acd-4467-a69b-41f53a3b9aaf");
        }
        #endregion

        #region DataClass attributes
        public string JustInTimeDebugger
        {
            get
            {
                // The key string, with its lower-case words, is what is passed to the lookup, not
                // the property name.
                return (string) GetValue("string", "Just in time Debugger");
            }
            set
            {
            }
        }

        public string NetWareCompatibleWorkstationServiceInstalled
        {
            get
            {
                return (string) GetValue("string", "NetWare Compatible Workstation Service Installed");
            }
            set
            {
            }
        }

        public string DefaultLoginDomain
        {
            get
            {
                return (string) GetValue("string", "Default Login Domain");
            }
            set
            {
            }
        }

        public string DefaultUserName
        {
            get
            {
                return (string) GetValue("string", "Default User Name");
            }
            set
            {
            }
        }

        public string LogonLegalNoticeText
        {
            get
            {
                return (string) GetValue("string", "Logon Legal Notice Text");
            }
            set
            {
            }
        }

        public string PowerdownAfterShutdown
        {
            get
            {
                return (string) GetValue("string", "Powerdown After Shutdown");
            }
            set
            {
            }
        }

        public string Shell
        {
            get
            {
                return (string) GetValue("string", "Shell");
            }
            set
            {
            }
        }

        public string ShutdownWithoutLogon
        {
            get
            {
                return (string) GetValue("string", "Shutdown Without Logon");
            }
            set
            {
            }
        }

        public string AppInitDLLs
        {
            get
            {
                // The key keeps the space in "AppInit DLLs"; renaming the property does not change
                // which column is read.
                return (string) GetValue("string", "AppInit DLLs");
            }
            set
            {
            }
        }

        #endregion
    }
}
