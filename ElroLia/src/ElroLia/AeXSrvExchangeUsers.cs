/*
 * Represents a mail-server user row as a serializable object over BaseDataClass, with a type GUID
 * set in both constructors. Its eleven getters pull values by label via GetValue and cast them to
 * string, DateTime or int. The setters are empty, so these properties cannot change the stored
 * values.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvExchangeUsers : BaseDataClass
    {
        public AeXSrvExchangeUsers()
        {
            _dataClassTypeGuid = new Guid("bb64c3f3-647b-4f54-958f-0a4e423d6a1f");
        }
        
        public AeXSrvExchangeUsers(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("bb64c3f3-647b-4f54-958f-0a4e423d6a1f");
        }
        
        public String Name
        {
            get { return (String)GetValue("string", "Name"); }
            set {}
        }
        
        public String DisplayName
        {
            get { return (String)GetValue("string", "Display Name"); }
            set {}
        }
        
        public String EMailAddress
        {
            get { return (String)GetValue("string", "EMail Address"); }
            set {}
        }
        
        public String DomainName
        {
            get { return (String)GetValue("string", "Domain Name"); }
            set {}
        }
        
        /// <summary>
        /// Groups is a single string, not a collection; any splitting into separate groups is left
        /// to the caller.
        /// </summary>
        public String Groups
        {
            get { return (String)GetValue("string", "Groups"); }
            set {}
        }
        
        /// <summary>
        /// The three DateTime getters unbox, so a null from GetValue throws NullReferenceException.
        /// </summary>
        public DateTime LastLogonTime
        {
            get { return (DateTime)GetValue("DateTime", "Last Logon Time"); }
            set {}
        }
        
        public String Description
        {
            get { return (String)GetValue("string", "Description"); }
            set {}
        }
        
        public DateTime PasswordLastChangedDate
        {
            get { return (DateTime)GetValue("DateTime", "Password Last Changed Date"); }
            set {}
        }
        
        public DateTime PasswordExpirationDate
        {
            get { return (DateTime)GetValue("DateTime", "Password Expiration Date"); }
            set {}
        }
        
        /// <summary>
        /// The minimum length unboxes to int; a null throws, as with the date fields.
        /// </summary>
        public int PasswordMinimumLength
        {
            get { return (int)GetValue("int", "Password Minimum Length"); }
            set {}
        }
        
        /// <summary>
        /// Account Enabled is returned as a string, not a bool, and the getter does not interpret
        /// it.
        /// </summary>
        public String AccountEnabled
        {
            get { return (String)GetValue("string", "Account Enabled"); }
            set {}
        }
    }
}
