// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.helpdesk/ContactManagementService.asmx: the helpdesk's contacts as field sets, kept here (not in the helpdesk WebService's tables).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;

namespace NotificationServer
{
	[WebService(Namespace = NS)]
	[WebServiceBinding(Name = "ContactManagementServiceSoap", Namespace = NS)]
	public class ContactManagementService : WebService
	{
		const string NS = "http://Brareza.QUAMELIO.Helpdesk.com";
		static readonly List<Dictionary<string, string>> contacts = new List<Dictionary<string, string>>();

		/// <summary>The field a retrieveBy (a RetrieveBy name) looks at.</summary>
		static string Field(string retrieveBy)
		{
			switch ((retrieveBy ?? "").Trim().ToLowerInvariant())
			{
				case "id": case "contactid": return "Id";
				case "name": return "Name";
				case "ntid": case "contactntid": return "NtId";
				case "email": case "emailaddress": return "Email";
			}
			throw new ArgumentException("Contacts are not retrieved by '" + retrieveBy + "'");
		}

		static Dictionary<string, string> Find(string retrieve, string retrieveBy)
		{
			string field = Field(retrieveBy), v;
			return contacts.FirstOrDefault(c => c.TryGetValue(field, out v) && string.Equals(v, (retrieve ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
		}

		[WebMethod]
		public long CreateContact(string name, string ntId, string email)
		{
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentException("A contact needs a name");
			var c = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Id", (contacts.Count + 1).ToString() }, { "Name", name }, { "NtId", ntId ?? "" }, { "Email", email ?? "" } };
			contacts.Add(c);
			return long.Parse(c["Id"]);
		}

		/// <summary>The contact's id; a contact that is not found is a fault. Its Id is not edited.</summary>
		[WebMethod]
		public long EditContactField(string retrieve, string retrieveBy, string fieldName, string newValue)
		{
			Dictionary<string, string> c = Find(retrieve, retrieveBy);
			if (c == null) throw new ArgumentException("No contact with " + retrieveBy + " '" + retrieve + "'");
			if (string.IsNullOrWhiteSpace(fieldName) || fieldName.Trim().Equals("Id", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("Field '" + fieldName + "' cannot be edited");
			c[fieldName.Trim()] = newValue ?? "";
			return long.Parse(c["Id"]);
		}

		/// <summary>Null when no contact or no such field.</summary>
		[WebMethod]
		public string ViewContactField(string retrieve, string retrieveBy, string fieldName)
		{
			Dictionary<string, string> c = Find(retrieve, retrieveBy);
			string v;
			return c != null && fieldName != null && c.TryGetValue(fieldName.Trim(), out v) ? v : null;
		}

		/// <summary>"Name &lt;Email&gt;" (null when no contact).</summary>
		[WebMethod]
		public string ViewContact(string retrieve, string retrieveBy)
		{
			Dictionary<string, string> c = Find(retrieve, retrieveBy);
			return c == null ? null : c["Name"] + " <" + c["Email"] + ">";
		}

		/// <summary>Every field as XML (null when no contact).</summary>
		[WebMethod]
		public string ViewContactComplete(string retrieve, string retrieveBy)
		{
			Dictionary<string, string> c = Find(retrieve, retrieveBy);
			return c == null ? null : new XElement("contact", c.Select(f => new XElement("field", new XAttribute("name", f.Key), f.Value))).ToString(SaveOptions.DisableFormatting);
		}
	}
}
