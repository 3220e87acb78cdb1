// Reads back a task instance that a task component created: its status, its status details and each result call of
// ElroLia.TasksService for one of its resources.
// TaskResults <task instance guid> <resource guid> [NS name]   (the NS name defaults to the NotificationServerName environment variable)
using System;
using System.Linq;
using Alvovio.Workflow.Core;
using ElroLia;
using LogicBase.Components.Default.Security;

namespace TaskResults
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: TaskResults <task instance guid> <resource guid> [NS name]");
                return 2;
            }
            Guid instance = new Guid(args[0]), resource = new Guid(args[1]);
            string ns = args.Length > 2 ? args[2] : BrarezaUtil.GetDefaultNotificationServerNameFromEnv();
            ProxySecurityToken token = new ProxySecurityToken(Environment.UserName, "", "");
            TasksService tasks = new TasksService();
            Show("GetTaskStatus", () => tasks.GetTaskStatus(instance, ns, token));
            Show("GetTaskStatusDetails", () => tasks.GetTaskStatusDetails(instance, ns, token));
            Show("GetEndaProcessResults", () => tasks.GetEndaProcessResults(instance, resource, ns, token));
            Show("GetFindFileResults", () => tasks.GetFindFileResults(instance, resource, ns, token));
            Show("GetHardwareInventoryResults", () => tasks.GetHardwareInventoryResults(instance, resource, ns, token));
            Show("GetClientVBScriptTaskResults", () => tasks.GetClientVBScriptTaskResults(instance, resource, ns, token));
            Show("GetRestartBrarezaAgentResults", () => tasks.GetRestartBrarezaAgentResults(instance, resource, ns, token));
            return 0;
        }

        /// <summary>Prints what the call returns (objects by their public fields and properties) or the error it raises.</summary>
        static void Show(string call, Func<object> get)
        {
            try { Console.WriteLine(call + ": " + Text(get())); }
            catch (Exception ex) { Console.WriteLine(call + ": failed: " + ex.Message.Split('\n')[0]); }
        }

        static string Text(object value)
        {
            if (value == null) return "(null)";
            if (value is Array) return "[" + string.Join("; ", ((Array)value).Cast<object>().Select(Text)) + "]";
            Type type = value.GetType();
            if (value is string || type.IsPrimitive || type.IsEnum || value is Guid) return value.ToString();
            return "{" + string.Join(", ", type.GetFields().Select(f => f.Name + " = " + Text(f.GetValue(value)))
                .Concat(type.GetProperties().Select(p => p.Name + " = " + Text(p.GetValue(value, null))))) + "}";
        }
    }
}
