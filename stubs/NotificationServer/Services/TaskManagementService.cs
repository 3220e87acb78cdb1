// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.task/TaskManagementService.asmx. A task run is kept as an item of type "TaskInstance": the task GUID and the
// parameters it was sent as Props, the assigned resources as Links["resources"]. The stand-in runs it at once on each resource.
using System;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace NotificationServer
{
	public class TaskStatusDetails { public Guid TaskInstanceGuid, ResourceGuid; public string Status; }
	public class TaskResourceStatusDetails { public Guid TaskInstanceGuid, ResourceGuid; public string Status; public TaskPropertyDetails[] OutputProperties; }
	/// <summary>Type is the value's type name, Value the value as XmlSerializer writes it.</summary>
	public class TaskPropertyDetails { public string InternalName, Type, Value; }

	[WebService(Namespace = NS)]
	[WebServiceBinding(Name = "TaskManagementServiceSoap", Namespace = NS)]
	public class TaskManagementService : WebService
	{
		const string NS = "http://Brareza.ASDK.Task.com", Instance = "TaskInstance", Resources = "@AssignedResources";
		const string EndaProcess = "39b74551-fabf-435d-a39f-925badc36c23", HardwareInventory = "1e370878-64c1-4249-84dc-c4c682580b32",
			RestartAgent = "430a3972-472e-487d-a7d4-f4cb0b414320";

		/// <summary>parametersXml: &lt;parameters&gt;&lt;parameter&gt;&lt;name/&gt;&lt;value/&gt;&lt;/parameter&gt;...; "@AssignedResources" holds the resources.</summary>
		[WebMethod]
		public Guid ExecuteTask(string taskGuid, string instanceName, string parametersXml)
		{
			Item run = Store.Add(instanceName, Instance, Guid.Empty);
			run.Props["TaskGuid"] = Store.ParseGuid(taskGuid).ToString();
			foreach (XElement p in XElement.Parse(parametersXml).Elements("parameter"))
				run.Props[(string)p.Element("name")] = (string)p.Element("value");
			string resources;
			if (run.Props.TryGetValue(Resources, out resources)) Store.AddTo(run.List("resources"), Store.ParseGuids(resources));
			return run.Guid;
		}

		[WebMethod]
		public TaskStatusDetails[] GetTaskStatus(Guid taskInstanceGuid)
		{
			return Store.Get(taskInstanceGuid.ToString(), Instance).List("resources")
				.Select(r => new TaskStatusDetails { TaskInstanceGuid = taskInstanceGuid, ResourceGuid = r, Status = "Completed" }).ToArray();
		}

		/// <summary>The outputs are made from what the run was sent: its task, instance name, parameters and the resource.</summary>
		[WebMethod]
		public TaskResourceStatusDetails GetTaskResourceStatus(Guid taskInstanceGuid, Guid resourceGuid)
		{
			Item run = Store.Get(taskInstanceGuid.ToString(), Instance);
			if (!run.List("resources").Contains(resourceGuid)) throw new ArgumentException("Resource '" + resourceGuid + "' is not assigned to task instance '" + taskInstanceGuid + "'");
			Item res = Store.Find(resourceGuid);
			string on = res == null ? resourceGuid.ToString() : res.Name + " (" + resourceGuid + ")", task = run.Props["TaskGuid"], output;
			if (task == EndaProcess) output = "Process " + run.Props["ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE"] + " ended on " + on;
			else if (task == HardwareInventory) output = "Hardware inventory of " + on + ", one of " + run.Props[Resources];
			else output = "Task " + task + " '" + run.Name + "' ran on " + on + string.Concat(run.Props.Where(p => p.Key != "TaskGuid" && p.Key != Resources).Select(p => "; " + p.Key + "=" + p.Value));
			var outputs = new[] { Property("ScriptOutput", output), Property("ScriptErrorOutput", "") };
			if (task == RestartAgent) outputs = new[] { Property("ExitCode", 0) };
			return new TaskResourceStatusDetails { TaskInstanceGuid = taskInstanceGuid, ResourceGuid = resourceGuid, Status = "Completed", OutputProperties = outputs };
		}

		static TaskPropertyDetails Property(string name, object value)
		{
			var text = new StringWriter();
			new XmlSerializer(value.GetType()).Serialize(text, value);
			return new TaskPropertyDetails { InternalName = name, Type = value.GetType().AssemblyQualifiedName, Value = text.ToString() };
		}
	}
}
