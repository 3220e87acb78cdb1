// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// HelpdeskStore: the helpdesk's data (lookup lists, contacts, workers...) as tables, kept in memory as long as the process.
// The helpdesk operations add rows (Add); ExecuteQuery reads them (Query).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace NotificationServer
{
	public static class HelpdeskStore
	{
		/// <summary>Lookup lists of a new helpdesk: table, then its values in order (the first one is the default).</summary>
		static readonly string[][] Lookups =
		{
			new[] { "workitem_status_lookup", "Received", "Assigned", "Work in progress", "Waiting for customer", "Resolved", "Closed" },
			new[] { "workitem_priority_lookup", "Normal", "Low", "High", "Urgent" },
			new[] { "workitem_urgency_lookup", "Medium", "Low", "High" },
			new[] { "workitem_impact_lookup", "Medium", "Low", "High" },
			new[] { "workitem_type_lookup", "Incident", "Problem", "Change", "Request" },
			new[] { "workitem_category_tree", "General", "Hardware", "Software", "Network", "Account" },
			new[] { "workitem_link_type_lookup", "Related to", "Duplicate of", "Caused by" },
		};

		/// <summary>The named queries the helpdesk answers, as the select each stands for.</summary>
		public static readonly Dictionary<string, string> Named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "StatusList", "select id, value from workitem_status_lookup where status = 'a' order by ordinal" },
			{ "PriorityList", "select id, value from workitem_priority_lookup where status = 'a' order by ordinal" },
			{ "UrgencyList", "select id, value from workitem_urgency_lookup where status = 'a' order by ordinal" },
			{ "ImpactList", "select id, value from workitem_impact_lookup where status = 'a' order by ordinal" },
			{ "TypeList", "select id, value from workitem_type_lookup where status = 'a' order by ordinal" },
			{ "ContactList", "select id as Contact_ID, name as Contact_Name, email as Contact_Email, location as Contact_Location, " +
				"department as Contact_Department, resource_guid as Contact_Resource_Guid from contact where status = 'a' order by name" },
		};

		/// <summary>Views by the table they show.</summary>
		static readonly Dictionary<string, string> Views = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "worker_only_view", "worker" } };

		/// <summary>Every table: the lookup lists a new helpdesk ships with, and the empty contact, worker and work item tables the jobs fill.</summary>
		public static readonly DataSet Data = Seed(); // after the lists it is built from

		static DataSet Seed()
		{
			var ds = new DataSet("helpdesk");
			foreach (string[] list in Lookups)
			{
				DataTable t = Table(ds, list[0], "id:int", "value", "status", "ordinal:int", "is_default");
				for (int i = 1; i < list.Length; i++) t.Rows.Add(i, list[i], "a", i, i == 1 ? "1" : "0");
			}
			Table(ds, "contact", "id:int", "name", "email", "nt_id", "location", "department", "resource_guid:guid", "status", "version:int", "processed");
			Table(ds, "worker", "worker_id:int", "worker_guid:guid", "worker_name", "worker_full_name", "worker_status");
			DataTable w = Table(ds, "workitem", "number:int", "title", "comment", "status", "priority", "category", "contact_id:int", "worker_id:int",
				"attachments", "notify_rule_ids", "auxdata", "rating:int", "rating_comment", "version:int", "processed");
			w.Columns["status"].DefaultValue = Lookups[0][1];
			w.Columns["priority"].DefaultValue = Lookups[1][1];
			return ds;
		}

		/// <summary>A table of columns "name[:int|guid]" (text by default); text columns default to "", status columns to 'a' (active).</summary>
		static DataTable Table(DataSet ds, string name, params string[] columns)
		{
			DataTable t = ds.Tables.Add(name);
			foreach (string c in columns)
			{
				string[] nt = c.Split(':');
				Type type = nt.Length == 1 ? typeof(string) : nt[1] == "int" ? typeof(int) : typeof(Guid);
				t.Columns.Add(nt[0], type).DefaultValue = nt[0].EndsWith("status") ? "a" : type == typeof(int) ? (object)0 : type == typeof(Guid) ? (object)Guid.Empty : "";
			}
			return t;
		}

		/// <summary>Adds a row with the next id (first column) and the given column values; returns it.</summary>
		public static DataRow Add(string table, IDictionary<string, object> values)
		{
			DataTable t = Data.Tables[table] ?? throw new ArgumentException("No helpdesk table '" + table + "'");
			DataRow row = t.NewRow();
			row[0] = t.Rows.Count == 0 ? 1 : t.Rows.Cast<DataRow>().Max(r => (int)r[0]) + 1;
			foreach (var v in values) row[v.Key] = v.Value ?? DBNull.Value;
			t.Rows.Add(row);
			return row;
		}

		/// <summary>The row with this id (first column); a fault for the caller when there is none.</summary>
		public static DataRow Find(string table, long id)
		{
			return Data.Tables[table].Rows.Cast<DataRow>().FirstOrDefault(r => (int)r[0] == id) ?? throw new ArgumentException("No " + table + " " + id);
		}

		/// <summary>Files pushed to the server by the Url it gave them; versions of imported data by "table/guid"; what the service did, in order.</summary>
		public static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
		public static readonly Dictionary<string, int> Versions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		public static readonly List<object> Traces = new List<object>();
		/// <summary>The key the first AutoConfigure set; the service worker the last Authenticate named (0: none).</summary>
		public static string SecretKey;
		public static long Worker;

		static readonly Regex Select = new Regex(@"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\w+)(\s+where\s+(?<where>.+?))?(\s+order\s+by\s+(?<order>.+?))?\s*;?\s*$",
			RegexOptions.IgnoreCase | RegexOptions.Singleline);

		/// <summary>
		/// Answers a named query or a select "cols [as alias], ... | * from table [where condition] [order by columns]" over the tables.
		/// The condition is read as a column expression of the table (no SQL runs). maxRows 0 or less returns every row.
		/// </summary>
		public static DataSet Query(string text, int maxRows)
		{
			string sql;
			Match m = Select.Match(Named.TryGetValue(text ?? "", out sql) ? sql : text ?? "");
			if (!m.Success) throw new ArgumentException("Unknown helpdesk query: " + text);
			string name = m.Groups["table"].Value, source;
			DataTable table = Data.Tables[Views.TryGetValue(name, out source) ? source : name] ?? throw new ArgumentException("No helpdesk table '" + name + "'");
			DataRow[] rows = table.Select(m.Groups["where"].Success ? m.Groups["where"].Value : null, m.Groups["order"].Success ? m.Groups["order"].Value : null);

			var result = new DataTable(name);
			var columns = new List<KeyValuePair<string, string>>();
			foreach (string spec in m.Groups["cols"].Value.Split(',').Select(s => s.Trim()))
			{
				if (spec == "*") { foreach (DataColumn c in table.Columns) columns.Add(new KeyValuePair<string, string>(c.ColumnName, c.ColumnName)); continue; }
				string[] parts = Regex.Split(spec, @"\s+as\s+", RegexOptions.IgnoreCase);
				if (!table.Columns.Contains(parts[0])) throw new ArgumentException("No column '" + parts[0] + "' in " + name);
				columns.Add(new KeyValuePair<string, string>(parts[0], parts.Length > 1 ? parts[1] : table.Columns[parts[0]].ColumnName));
			}
			foreach (var c in columns) result.Columns.Add(c.Value, table.Columns[c.Key].DataType);
			foreach (DataRow r in maxRows > 0 ? rows.Take(maxRows) : rows) result.Rows.Add(columns.Select(c => r[c.Key]).ToArray());

			var ds = new DataSet("NewDataSet");
			ds.Tables.Add(result);
			ds.AcceptChanges();
			return ds;
		}
	}
}
