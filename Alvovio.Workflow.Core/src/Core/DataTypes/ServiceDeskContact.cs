/*
 * Holds one helpdesk contact, with its resource id exposed both as a Guid and as a string, and
 * builds contact arrays from query results. Equality and hash code use the contact id alone.
 * IStorable reads and writes the fields and accepts the resource id under two keys, and
 * ServiceDeskContactHandler creates empty arrays or instances for the framework.
 */
namespace Alvovio.Workflow.Core.DataTypes { 
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core.Data;
using LogicBase.Framework;
using System.Data;

    /// <summary>
    /// The class represents the contact information
    /// In Helpdesk
    /// </summary>
    [Serializable]
    public class ServiceDeskContact : IStorable
    {
        String contactname;
        int    contactid;
        string contactDepartment;
        string contactLocation;
        string contactemail;
        Guid   contactResourceGuid;

        public string ContactName
        {
            get
            {
                return contactname;
            }
            set
            {
                contactname = value;
            }
        }

        public int ContactID
        {
            get
            {
                return contactid;
            }
            set
            {
                contactid = value;
            }
        }

        public string ContactDepartment
        {
            get
            {
                return contactDepartment;
            }
            set
            {
                contactDepartment = value;
            }
        }

        public string ContactLocation
        {
            get 
            {
                return contactLocation;
            }
            set
            {
                contactLocation = value;
            }
        }

        public string ContactEmail
        {
            get
            {
                return contactemail;
            }
            set
            {
                contactemail = value;
            }
        }

        public Guid ResourceGuid
        {
            get
            {
                return contactResourceGuid;
            }
            set
            {
                contactResourceGuid = value;
            }
        }

        /// <summary>
        /// String view of the same Guid; the setter parses with new Guid, so null or malformed text
        /// throws and the old value stays.
        /// </summary>
        public string ContactResourceGuid
        {
            get
            {
                return contactResourceGuid.ToString();
            }
            set
            {
                contactResourceGuid = new Guid(value);
            }
        }

        /// <summary>
        /// Collects rows from every table in the DataSet, which must not be null. Each column is
        /// cast directly, so a DBNull or differently typed cell throws InvalidCastException. No
        /// rows give an empty array.
        /// </summary>
        public static ServiceDeskContact[] GetServiceDeskContact(DataSet ds)
        {
            List<ServiceDeskContact> serviceDeskContacts = new List<ServiceDeskContact>();
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ServiceDeskContact serviceDeskContact = new ServiceDeskContact();
                    serviceDeskContact.ContactID = (int)dr["Contact_ID"];
                    serviceDeskContact.ContactName = (string)dr["Contact_Name"];
                    serviceDeskContact.ContactEmail = (string)dr["Contact_Email"];
                    serviceDeskContact.ContactLocation = (string)dr["Contact_Location"];
                    serviceDeskContact.ContactDepartment = (string)dr["Contact_Department"];
                    // The Guid goes through its string form and is parsed back by
                    // ContactResourceGuid, yielding the same value.
                    serviceDeskContact.ContactResourceGuid = ((Guid)dr["Contact_Resource_Guid"]).ToString();
                        serviceDeskContacts.Add(serviceDeskContact);
                }
            }
            if (serviceDeskContacts.Count > 0)
                return serviceDeskContacts.ToArray();
            else
                return new ServiceDeskContact[] { };
        }

        /// <summary>
        /// Shows the name followed by the email in angle brackets; a null field formats as empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} <{1}>", contactname, contactemail);           
        }

        /// <summary>
        /// Contacts with the same ContactID are equal, so the picker's list finds the stored value.
        /// </summary>
        public override bool Equals(object obj)
        {
            ServiceDeskContact other = obj as ServiceDeskContact;
            return other != null && other.contactid == contactid;
        }

        /// <summary>
        /// Consistent with Equals, which compares only contactid, so equal contacts share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return contactid;
        }

        #region IStorable Members

        /// <summary>
        /// Id, name and email are read unconditionally; location, department and resource id only
        /// when present. The resource id is accepted as text under contact_resource_guid or as a
        /// Guid under contactResourceGuid, and when both exist the Guid key wins because it is read
        /// last.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            contactid = stream.GetInt32("contactid");
            contactname = stream.GetString("contactname");
            contactemail = stream.GetString("contactemail");
            if (stream.ContainsValue("contactLocation")) contactLocation = stream.GetString("contactLocation");
            if (stream.ContainsValue("contactDepartment")) contactDepartment = stream.GetString("contactDepartment");
            if (stream.ContainsValue("contact_resource_guid")) ContactResourceGuid = stream.GetString("contact_resource_guid");
            if (stream.ContainsValue("contactResourceGuid")) contactResourceGuid = (Guid)stream.GetValue("contactResourceGuid", typeof(Guid));
        }

        /// <summary>
        /// The resource id is written only under the Guid key, so a written contact is restored
        /// through the last branch of ReadFromStream.
        /// </summary>
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("contactid", contactid);
            stream.AddValue("contactname", contactname);
            stream.AddValue("contactemail", contactemail);
            stream.AddValue("contactLocation", contactLocation);
            stream.AddValue("contactDepartment", contactDepartment);
            stream.AddValue("contactResourceGuid", contactResourceGuid);
        }
        #endregion
    }


    /// <summary>
    /// Framework data handler: creates an empty ServiceDeskContact array or one new contact and
    /// refuses conversion from other types.
    /// </summary>
    public class ServiceDeskContactHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array) return (new ServiceDeskContact[] { });
            else return (new ServiceDeskContact());
        }
        public override Type DataType
        {
            get { return typeof(ServiceDeskContact); }
        }

        protected override bool CanConvertFrom(Type type)
        { return false; }
    }
}
