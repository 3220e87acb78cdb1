// Reads back a task instance that a task component created: its status, its status details and each result call of
// ElroLia.TasksService for one of its resources.
// TaskResults <task instance guid> <resource guid> [NS name]   (the NS name defaults to the NotificationServerName environment variable)
using System;
using System.Xml.Serialization;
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

        /// <summary>Prints what the call returns (objects as XML) or the error it raises.</summary>
        static void Show(string call, Func<object> get)
        {
            Console.Write(call + ": ");
            try
            {
                object value = get();
                if (value == null || value is Enum || value is int) Console.WriteLine(value ?? "(null)");
                else
                {
                    new XmlSerializer(value.GetType()).Serialize(Console.Out, value);
                    Console.WriteLine();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("failed: " + ex.Message);
            }
        }
    }
}
