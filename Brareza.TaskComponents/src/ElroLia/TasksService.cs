/*
 * Starts predefined tasks on a task management server through web methods and reads back their
 * status and per-resource outputs. Each Execute method builds a "parameters" XML document with
 * addInputParamToXml, turning arguments into text with BuildValue. It then gets a proxy from
 * GetService for the named server and submits a fixed task GUID with the instance name, returning
 * the GUID the server hands back. Each Results method fetches one resource's output properties,
 * maps each property's InternalName to a public field of an output class through ConvertToVar, and
 * deserializes the value with GetValue. No state is kept between calls, and every web method
 * creates a fresh proxy.
 */
using System;
using System.Xml;
using System.Text;
using System.Web.Services;
using Alvovio.Workflow.Core.TaskMgmtWS;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Net;
using LogicBase.Components.Default.Security;

#region Generated Scheduled Task
namespace ElroLia
{
	public class TasksService
	{
        private const string TASKMODELSERVICE_HOSTNAME = "TASKMODELSERVICE_HOSTNAME";

        public static TaskManagementService GetService(string nsName, ProxySecurityToken token)
        {
            TaskManagementService service = new TaskManagementService();
            service.Url = "http://" + nsName + "/brareza/asdk.task/TaskManagementService.asmx";
            service.Credentials = CredentialCache.DefaultCredentials;
            token.SetAuthentication(service);
            return service;
        }

        void addInputParamToXml(XmlDocument doc, string name, string value, bool addAt)
		{
			XmlElement param = doc.CreateElement("parameter");
			doc.FirstChild.AppendChild(param);

			XmlElement element = doc.CreateElement("name");
			element.InnerText = addAt ? "@" + name : name;
			param.AppendChild(element);

			element = doc.CreateElement("value");
			element.InnerText = value;
			param.AppendChild(element);
		}

        /// <summary>
        /// Turns an argument into parameter text. A null value gives an empty string. A Guid array
        /// is joined with ", ", so two GUIDs give "g1, g2" and an empty array gives "". Any other
        /// value uses ToString, so a string passes through unchanged.
        /// </summary>
        private string BuildValue(object val)
        {
            if (val == null)
                return "";

            if (val is Guid[])
            {
                StringBuilder sb = new StringBuilder();
                bool first = true;
                foreach (Guid g in (val as Guid[]))
                {
                    if (first)
                    {
                        first = false;
                        sb.Append(g.ToString());
                    }
                    else
                        sb.Append(", " + g.ToString());
                }

                return sb.ToString();
            }

            return val.ToString();
        }

        /// <summary>
        /// Rebuilds an output value from its type name and XML text, returning null when either is
        /// missing. The type name is cut at its first comma, so "System.Int32, mscorlib, ..."
        /// becomes "System.Int32". Without the assembly part, Type.GetType only resolves types in
        /// the calling assembly or mscorlib. The value must be in XmlSerializer form, for example
        /// "&lt;int&gt;5&lt;/int&gt;" for an int.
        /// </summary>
        private object GetValue(string type, string value)
        {
            if (type == null || value == null)
                return null;

            int j = type.IndexOf(',');
            if (j >= 0)
                type = type.Substring(0, j);

            XmlSerializer ser = new XmlSerializer(Type.GetType(type));
            return ser.Deserialize(new StringReader(value));
        }

        /// <summary>
        /// Reduces a property name to a valid field identifier by keeping only ASCII letters,
        /// digits and underscores. Each character is tested on an upper-cased copy so lowercase
        /// letters pass, but the original character is copied, keeping its case. For example,
        /// "Process Name-1" becomes "ProcessName1".
        /// </summary>
        private string ConvertToVar(string name)
        {
            // The output can never be longer than the input, so a buffer of the same length is
            // enough and j counts the characters kept.
            char[] ch = new char[name.Length];
            int j = 0;
            string s = name.ToUpper();
            for (int i = 0; i < name.Length; ++i)
            {
                if ((s[i] >= 'A' && s[i] <= 'Z') ||
                    (s[i] >= '0' && s[i] <= '9') || s[i] == '_')
                    ch[j++] = name[i];
            }

            s = new string(ch, 0, j);

            // Identifiers cannot start with a digit or be empty, so "1st" becomes "_1st" and a
            // name made only of symbols becomes "_".
            if (s.Length == 0 || (s[0] >= '0' && s[0] <= '9'))
                s = "_" + s;

            return s;
        }

        /// <summary>
        /// Reports only the first status entry the server returns, and treats a null or empty list
        /// as Pending. The text is parsed case-insensitively, so "pending" maps to
        /// TaskStatus.Pending. Text that does not parse is rethrown as a general exception carrying
        /// the raw status, and the parse error itself is dropped.
        /// </summary>
        [WebMethod]
        public TaskStatus GetTaskStatus(Guid taskInstanceGuid, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails[] tsds = GetService(nsName, token).GetTaskStatus(taskInstanceGuid);
            if (tsds == null || tsds.Length == 0)
                return TaskStatus.Pending;

			try
			{
                return (TaskStatus)Enum.Parse(typeof(TaskStatus), tsds[0].Status, true);
			}
			catch
			{
				throw new Exception("Unknown Task Status: " + tsds[0].Status);
			}
		}

        /// <summary>
        /// Passes the server's status array straight through, so callers must handle null or empty
        /// results themselves.
        /// </summary>
        [WebMethod]
        public Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails[] GetTaskStatusDetails(Guid instanceGuid, string nsName, ProxySecurityToken token)
        {
            return GetService(nsName, token).GetTaskStatus(instanceGuid);
        }
		
		#region ExecuteEndaJob
		[WebMethod]
		public Guid ExecuteClientJob(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "b6b4a2ba-e0e6-4f47-8f05-4cdf81a6b8bc";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaJob

		#region ExecuteEndaJob
		[WebMethod]
		public Guid ExecuteClientJob1(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "c35139c7-087f-44b8-b029-687d161973c1";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaJob

		#region ExecuteEndaJob
		/// <summary>
		/// Follows the same single-parameter pattern with its own task GUID. A null
		/// AssignedResources array is sent as an empty value rather than rejected.
		/// </summary>
		[WebMethod]
		public Guid ExecuteDeleteTemporaryFiles(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "85b8184b-1002-4148-b06c-fe6043eaab5b";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaJob

		#region ExecuteEndaJob
		[WebMethod]
		public Guid ExecuteDIRPause(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "ba07f8ce-aac6-4f80-94c1-218646985c8c";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaJob

		#region ExecuteEndaTask
		/// <summary>
		/// Sends two parameters in this order: the process name without an "@" prefix, then
		/// AssignedResources with the prefix. The value BuildValue gives for a string is the string
		/// itself.
		/// </summary>
		[WebMethod]
		public Guid ExecuteEndaProcess(string instanceName, string ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "39b74551-fabf-435d-a39f-925badc36c23";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE", BuildValue(ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE), false);addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);


			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region GetEndaTaskResults

        /// <summary>
        /// Returns null when the resource has no output properties. Otherwise each property is
        /// matched by its converted name to a public field of EndaProcessOutput. Properties with no
        /// matching field are ignored, and a later property with the same converted name overwrites
        /// an earlier one.
        /// </summary>
        [WebMethod]
        public EndaProcessOutput GetEndaProcessResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails trs = GetService(nsName, token).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (trs == null || trs.OutputProperties == null || trs.OutputProperties.Length == 0)
				return null;

			EndaProcessOutput ret = new EndaProcessOutput();

            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails tpd in trs.OutputProperties)
			{
				string fieldName = ConvertToVar(tpd.InternalName);
				FieldInfo field = ret.GetType().GetField(fieldName);
				if (field != null)
				{
					// Any failure to resolve the type, deserialize the value or assign it to the
					// field is swallowed, leaving that field at its default.
					try
					{
						field.SetValue(ret, GetValue(tpd.Type, tpd.Value));
					}
					catch
					{}
				}
			}
			return ret;
		}
		#endregion GetEndaTaskResults

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteFindFile(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "df9fa12c-bb6a-4414-9530-e673367b46ab";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region GetEndaTaskResults

		/// <summary>
		/// Uses the same name-to-field mapping and silent skipping as GetEndaProcessResults,
		/// filling FindFileOutput.
		/// </summary>
		[WebMethod]
        public FindFileOutput GetFindFileResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails trs = GetService(nsName, token).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (trs == null || trs.OutputProperties == null || trs.OutputProperties.Length == 0)
				return null;

			FindFileOutput ret = new FindFileOutput();

            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails tpd in trs.OutputProperties)
			{
				string fieldName = ConvertToVar(tpd.InternalName);
				FieldInfo field = ret.GetType().GetField(fieldName);
				if (field != null)
				{
					try
					{
						field.SetValue(ret, GetValue(tpd.Type, tpd.Value));
					}
					catch
					{}
				}
			}
			return ret;
		}
		#endregion GetEndaTaskResults

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteHardwareInventory(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "1e370878-64c1-4249-84dc-c4c682580b32";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region GetEndaTaskResults

		/// <summary>
		/// Uses the same mapping as the other Results methods to fill HardwareInventoryOutput.
		/// Fields with no matching property keep their defaults.
		/// </summary>
		[WebMethod]
        public HardwareInventoryOutput GetHardwareInventoryResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails trs = GetService(nsName, token).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (trs == null || trs.OutputProperties == null || trs.OutputProperties.Length == 0)
				return null;

			HardwareInventoryOutput ret = new HardwareInventoryOutput();

            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails tpd in trs.OutputProperties)
			{
				string fieldName = ConvertToVar(tpd.InternalName);
				FieldInfo field = ret.GetType().GetField(fieldName);
				if (field != null)
				{
					try
					{
						field.SetValue(ret, GetValue(tpd.Type, tpd.Value));
					}
					catch
					{}
				}
			}
			return ret;
		}
		#endregion GetEndaTaskResults

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteRestart(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "7624082d-f112-4743-a8de-4107912907ba";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		/// <summary>
		/// Restarts through the same ExecuteTask call as the other methods. Its output is read back
		/// with GetRestartBrarezaAgentResults using the returned GUID.
		/// </summary>
		[WebMethod]
        public Guid ExecuteRestartBrarezaAgent(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
            string taskGuid = "430a3972-472e-487d-a7d4-f4cb0b414320";

			XmlDocument doc = new XmlDocument();
			
			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region GetEndaTaskResults

        /// <summary>
        /// Reads only the first output property and ignores any others. The deserialized object is
        /// cast to int?, so a null from GetValue gives null and a value of another type throws
        /// InvalidCastException.
        /// </summary>
        [WebMethod]
        public int? GetRestartBrarezaAgentResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails trs = GetService(nsName, token).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (trs == null || trs.OutputProperties == null || trs.OutputProperties.Length == 0)
				return null;
            return (int?)GetValue(trs.OutputProperties[0].Type, trs.OutputProperties[0].Value);
        }
		#endregion GetEndaTaskResults

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteSendBasicInventory(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "38024ae2-b865-41c5-a08e-256d498b3230";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteUpdateAgentConfig(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "df0e7481-f297-411c-a77f-6438eed25a7c";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteClientVBScriptTask(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "8f34441e-7859-4925-97de-99a3f2ec3f95";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region GetEndaTaskResults

		/// <summary>
		/// Fills ClientVBScriptTaskOutput with the same reflection-based mapping, so only
		/// properties whose converted names match its public fields are set.
		/// </summary>
		[WebMethod]
        public ClientVBScriptTaskOutput GetClientVBScriptTaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails trs = GetService(nsName, token).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (trs == null || trs.OutputProperties == null || trs.OutputProperties.Length == 0)
				return null;

			ClientVBScriptTaskOutput ret = new ClientVBScriptTaskOutput();

            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails tpd in trs.OutputProperties)
			{
				string fieldName = ConvertToVar(tpd.InternalName);
				FieldInfo field = ret.GetType().GetField(fieldName);
				if (field != null)
				{
					try
					{
						field.SetValue(ret, GetValue(tpd.Type, tpd.Value));
					}
					catch
					{}
				}
			}
			return ret;
		}
		#endregion GetEndaTaskResults

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteEchousermessage(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "2aa80a7f-ed2a-4f4a-9d7d-d314d4b21a7d";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		/// <summary>
		/// Sends only AssignedResources under its own task GUID and returns the new instance GUID
		/// for later status calls.
		/// </summary>
		[WebMethod]
		public Guid ExecuteNo(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "fd70abd6-3a6b-476b-b464-d074642435be";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		[WebMethod]
		public Guid ExecuteYes(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "7bd1214e-e1b0-4b10-a5c4-cfc1c8d85baa";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask

		#region ExecuteEndaTask
		/// <summary>
		/// Sends only AssignedResources like the methods above. The returned GUID can be passed to
		/// GetTaskStatus or GetTaskStatusDetails to follow the run.
		/// </summary>
		[WebMethod]
		public Guid ExecuteSampleClientJobwithCondition(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token)
		{
			string taskGuid = "10f25e87-2a9f-4f8e-984e-eff13e7aea65";
			
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateElement("parameters"));
			
			addInputParamToXml(doc, "AssignedResources", BuildValue(AssignedResources), true);

			return GetService(nsName, token).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
		}
		#endregion ExecuteEndaTask
	}
}
#endregion Generated Scheduled Task
