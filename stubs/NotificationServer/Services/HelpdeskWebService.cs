// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /aexhd/webService.asmx, the helpdesk service: work items, contacts, service workers, files and data imports, kept in
// HelpdeskStore (its ExecuteQuery is in HelpdeskWebService.ExecuteQuery.cs). Faults name what is missing or wrong.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Xml;
using System.Xml.Linq;

namespace NotificationServer
{
	[WebService(Namespace = "http://www.brareza.com/helpdesk/webservices")]
	public partial class HelpdeskWebService : WebService
	{
		/// <summary>A field of a work item or contact: a column of its table, named with or without the table's prefix ("workitem_title", "title").</summary>
		public class NameValue { public string Name; public object Value; }

		/// <summary>A link (IsUrl) or a file pushed to the server, Url then being where the server keeps it.</summary>
		public class Attachment { public bool IsUrl; public string Url, OriginalFile, Description; }

		static Guid ToGuid(string text)
		{
			Guid guid;
			if (Guid.TryParse(text, out guid)) return guid;
			throw new ArgumentException("'" + text + "' is not a guid");
		}

		static long Trace(string what, long id) { HelpdeskStore.Traces.Add(what + " " + id); return id; }

		/// <summary>The fields as column values of the table, marked unprocessed at this version.</summary>
		static Dictionary<string, object> Fields(string table, NameValue[] data, int version)
		{
			DataTable t = HelpdeskStore.Data.Tables[table];
			var fields = new Dictionary<string, object>();
			foreach (NameValue nv in data ?? new NameValue[0])
			{
				string column = (nv.Name ?? "").StartsWith(table + "_", StringComparison.OrdinalIgnoreCase) ? nv.Name.Substring(table.Length + 1) : nv.Name;
				if (!t.Columns.Contains(column) || column == t.Columns[0].ColumnName) throw new ArgumentException("No " + table + " field '" + nv.Name + "'");
				fields[column] = nv.Value;
			}
			fields["version"] = version;
			fields["processed"] = "";
			return fields;
		}

		/// <summary>Sets the fields of the row the caller last saw at this version.</summary>
		static DataRow Update(string table, long number, int version, NameValue[] data)
		{
			DataRow row = HelpdeskStore.Find(table, number);
			if ((int)row["version"] != version) throw new ArgumentException(table + " " + number + " is at version " + row["version"] + ", not " + version);
			foreach (var f in Fields(table, data, version + 1)) row[f.Key] = f.Value ?? DBNull.Value;
			return row;
		}

		/// <summary>The attachments as text; a file must have been pushed first.</summary>
		static string Files(Attachment[] attachments)
		{
			foreach (Attachment a in attachments ?? new Attachment[0])
				if (!a.IsUrl && !HelpdeskStore.Files.ContainsKey(a.Url ?? "")) throw new ArgumentException("No file pushed at '" + a.Url + "'");
			return string.Join("; ", (attachments ?? new Attachment[0]).Select(a => a.Url));
		}

		static DataRow[] Pending(string table) { return HelpdeskStore.Data.Tables[table].Select("processed = ''"); }

		[WebMethod] public bool AutoConfigure(string secretKey)
		{
			if (HelpdeskStore.SecretKey == null) HelpdeskStore.SecretKey = secretKey;
			return secretKey != null && secretKey == HelpdeskStore.SecretKey;
		}

		[WebMethod] public long CreateServiceWorker(string serviceWorkerGuid, string serviceWorkerName, string serviceWorkerFullName)
		{
			Guid guid = ToGuid(serviceWorkerGuid);
			if (HelpdeskStore.Data.Tables["worker"].Select("worker_guid = '" + guid + "'").Length > 0) throw new ArgumentException("Service worker " + guid + " exists");
			return Trace("CreateServiceWorker", (int)HelpdeskStore.Add("worker", new Dictionary<string, object> {
				{ "worker_guid", guid }, { "worker_name", serviceWorkerName }, { "worker_full_name", serviceWorkerFullName } })[0]);
		}

		[WebMethod] public long Authenticate(string serviceWorkerGuid)
		{
			DataRow worker = HelpdeskStore.Data.Tables["worker"].Select("worker_guid = '" + ToGuid(serviceWorkerGuid) + "'").FirstOrDefault();
			if (worker == null) throw new ArgumentException("No service worker " + serviceWorkerGuid);
			return Trace("Authenticate", HelpdeskStore.Worker = (int)worker[0]);
		}

		/// <summary>Ends the service worker's session: the worker it was for (0: none).</summary>
		[WebMethod] public long Abandon()
		{
			long worker = HelpdeskStore.Worker;
			HelpdeskStore.Worker = 0;
			return Trace("Abandon", worker);
		}

		/// <summary>How many contacts and work items wait for the background processing.</summary>
		[WebMethod] public long PingBackground() { return Pending("contact").Length + Pending("workitem").Length; }

		[WebMethod] public long ContactCreate(NameValue[] contactData)
		{
			return Trace("ContactCreate", (int)HelpdeskStore.Add("contact", Fields("contact", contactData, 1))[0]);
		}

		[WebMethod] public long ContactUpdate(long contactNumber, int contactVersion, NameValue[] contactData)
		{
			Update("contact", contactNumber, contactVersion, contactData);
			return Trace("ContactUpdate", contactNumber);
		}

		/// <summary>Processes the contacts created or updated since the last call: how many.</summary>
		[WebMethod] public long ProcessContact()
		{
			DataRow[] rows = Pending("contact");
			foreach (DataRow r in rows) r["processed"] = "1";
			return Trace("ProcessContact", rows.Length);
		}

		[WebMethod] public Attachment PushFileToServer(bool isUrl, string inpFileOrUrl, string description, string contentBase64)
		{
			if (string.IsNullOrEmpty(inpFileOrUrl)) throw new ArgumentException("No file or url");
			if (isUrl) return new Attachment { IsUrl = true, Url = inpFileOrUrl, Description = description };
			string name = inpFileOrUrl.Split('/', '\\').Last(), url = "attachments/" + (HelpdeskStore.Files.Count + 1) + "/" + name;
			HelpdeskStore.Files[url] = Convert.FromBase64String(contentBase64 ?? "");
			Trace("PushFileToServer " + url, HelpdeskStore.Files[url].Length);
			return new Attachment { Url = url, OriginalFile = name, Description = description };
		}

		[WebMethod] public long WorkItemCreate(NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
		{
			Dictionary<string, object> fields = Fields("workitem", workitemData, 1);
			fields["attachments"] = Files(attachments);
			fields["notify_rule_ids"] = notifyRuleIDs;
			fields["auxdata"] = auxdata;
			return Trace("WorkItemCreate", (int)HelpdeskStore.Add("workitem", fields)[0]);
		}

		[WebMethod] public long WorkItemUpdate(long workitemNumber, int workitemVersion, NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
		{
			string files = Files(attachments);
			DataRow row = Update("workitem", workitemNumber, workitemVersion, workitemData);
			if (files.Length > 0) row["attachments"] = ((string)row["attachments"] + "; " + files).TrimStart(';', ' ');
			row["notify_rule_ids"] = notifyRuleIDs;
			row["auxdata"] = auxdata;
			return Trace("WorkItemUpdate", workitemNumber);
		}

		[WebMethod] public bool AddWorkItemRating(int workitem_number, int rating, string comment)
		{
			DataRow row = HelpdeskStore.Find("workitem", workitem_number);
			row["rating"] = rating;
			row["rating_comment"] = comment;
			return Trace("AddWorkItemRating", workitem_number) > 0;
		}

		/// <summary>Processes the work items created or updated since the last call: each as a workitem element (null: none waited).</summary>
		[WebMethod] public XmlElement ProcessWorkItem()
		{
			DataRow[] rows = Pending("workitem");
			if (rows.Length == 0) return null;
			var doc = new XmlDocument();
			doc.LoadXml(new XElement("workitems", rows.Select(r => new XElement("workitem",
				r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "processed").Select(c => new XAttribute(c.ColumnName, r[c]))))).ToString());
			foreach (DataRow r in rows) r["processed"] = "1";
			Trace("ProcessWorkItem", rows.Length);
			return doc.DocumentElement;
		}

		/// <summary>Imports rows: each element a row of the table it names, its attributes the columns; one with the guid of a row that exists updates it.</summary>
		[WebMethod] public bool ImportHelpdeskData(string xmlHelpdeskData)
		{
			foreach (XElement e in XElement.Parse(xmlHelpdeskData ?? "").Elements())
			{
				string table = e.Name.LocalName, key = e.Attribute("guid") == null ? null : table + "/" + ToGuid((string)e.Attribute("guid"));
				DataTable t = HelpdeskStore.Data.Tables[table] ?? throw new ArgumentException("No helpdesk table '" + table + "'");
				var values = e.Attributes().Where(a => a.Name != "guid").ToDictionary(a => a.Name.LocalName, a => (object)a.Value);
				DataColumn g = t.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(Guid));
				if (key != null && g != null) values[g.ColumnName] = ToGuid((string)e.Attribute("guid"));
				DataRow row = key != null && g != null ? t.Select(g.ColumnName + " = '" + values[g.ColumnName] + "'").FirstOrDefault() : null;
				if (row == null) HelpdeskStore.Add(table, values); else foreach (var v in values) row[v.Key] = v.Value;
				int version;
				if (key != null) HelpdeskStore.Versions[key] = HelpdeskStore.Versions.TryGetValue(key, out version) ? version + 1 : 1;
			}
			return true;
		}

		/// <summary>How many times the data item of this type and guid was imported (0: never).</summary>
		[WebMethod] public int CheckHelpdeskDataVersion(string dataType, string dataGuid)
		{
			int version;
			HelpdeskStore.Versions.TryGetValue(dataType + "/" + ToGuid(dataGuid), out version);
			return version;
		}

		[WebMethod] public object[] GetExecutionTraces() { return HelpdeskStore.Traces.ToArray(); }
	}
}
