/*
 * Runs each Execute…Component through Start.Run against the server at localhost, then reads the
 * results back through TasksService. Run builds the command line from the component name, an
 * instance name, two assigned resources passed as Guid variables and any extra settings, and it
 * returns the Guid stored under Execute<task>_Result. The constructor sets NotificationServerName
 * before each test, because the components find the server through that variable; one test points
 * it elsewhere to show that a saved override is used instead. The other tests check loading of
 * steps saved without the override flags, the validation of the result variable name, and the
 * security token override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Alvovio.Workflow.Core.TaskMgmtWS;
using ElroLia;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using Xunit;

namespace Tests
{
    /// <summary>The task components (Brareza.TaskComponents) against the NS stand-in, which they find through the NotificationServerName variable.</summary>
    [Collection("NS")]
    public class TaskTests
    {
        const string Ns = "localhost", R1 = "11111111-0000-0000-0000-000000000001", R2 = "11111111-0000-0000-0000-000000000002";
        /// <summary>
        /// Token for the TasksService calls, with an empty password and domain.
        /// </summary>
        static readonly ProxySecurityToken Token = new ProxySecurityToken("tests", "", "");

        public TaskTests() { Environment.SetEnvironmentVariable("NotificationServerName", Ns); }

        static Guid Run(string task, params string[] more)
        {
            string output;
            // Each AssignedResources entry refers to a --var, so both Guids are assigned, R1
            // first, as the theory asserts.
            ProcessData data = Start.Run(out output, new[] { "Execute" + task + "Component", "instanceName=test-" + task,
                "AssignedResources=@first", "AssignedResources=@second", "--var", "first:Guid=" + R1, "--var", "second:Guid=" + R2 }
                .Concat(more).ToArray());
            // The result key follows the component name, e.g. ExecuteYes_Result for the Yes task.
            return (Guid)data["Execute" + task + "_Result"];
        }

        [Theory]
        [InlineData("ClientJob")] [InlineData("ClientVBScriptTask")] [InlineData("DIRPause")] [InlineData("DeleteTemporaryFiles")]
        [InlineData("Echousermessage")] [InlineData("EndaProcess", "ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE=notepad.exe")] [InlineData("FindFile")]
        [InlineData("HardwareInventory")] [InlineData("No")] [InlineData("Yes")] [InlineData("Restart")] [InlineData("RestartBrarezaAgent")]
        [InlineData("SendBasicInventory")] [InlineData("UpdateAgentConfig")]
        public void Execute_component_runs_its_task_on_the_assigned_resources(string task, params string[] more)
        {
            Guid instance = Run(task, more);
            TaskStatusDetails[] details = new TasksService().GetTaskStatusDetails(instance, Ns, Token);
            Assert.Equal(new[] { new Guid(R1), new Guid(R2) }, details.Select(d => d.ResourceGuid));
        }

        [Fact]
        public void TasksService_reads_back_status_and_the_outputs_of_a_run()
        {
            TasksService tasks = new TasksService();
            // EndaProcess needs the process name setting; both the theory and this test pass
            // notepad.exe.
            Guid enda = Run("EndaProcess", "ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE=notepad.exe");
            Assert.Equal(TaskStatus.Completed, tasks.GetTaskStatus(enda, Ns, Token));
            Assert.Contains("notepad.exe", tasks.GetEndaProcessResults(enda, new Guid(R2), Ns, Token).ScriptOutput);
            Assert.Contains(R2, tasks.GetHardwareInventoryResults(Run("HardwareInventory"), new Guid(R1), Ns, Token).ScriptOutput);
            // The agent restart reports 0 for resource R1.
            Assert.Equal(0, tasks.GetRestartBrarezaAgentResults(Run("RestartBrarezaAgent"), new Guid(R1), Ns, Token));
        }

        [Theory]
        [InlineData("Yes")] [InlineData("DeleteTemporaryFiles")]
        public void A_saved_server_override_is_used_after_loading(string task)
        {
            // The environment points at a host that cannot resolve, so the run succeeds only if
            // the override's server is used.
            Environment.SetEnvironmentVariable("NotificationServerName", "no-such-host.invalid");
            Assert.NotEqual(Guid.Empty, Run(task, "OverrideDefaultNS=true", "NotificationServerName=" + Ns));
        }

        [Fact]
        public void A_step_saved_before_the_override_flags_were_stored_still_loads()
        {
            // Checks every process component in the Brareza.TaskComponents namespace of that
            // assembly.
            foreach (Type t in typeof(Brareza.TaskComponents.ExecuteNoComponent).Assembly.GetTypes().Where(t => t.Namespace == "Brareza.TaskComponents" && typeof(AbstractProcessComponent).IsAssignableFrom(t)))
            {
                ObjectWriteStream saved = new ObjectWriteStream();
                ((AbstractProcessComponent)Activator.CreateInstance(t)).WriteToStream(saved);
                // The stream's private Values dictionary is reached by reflection, so the two flag
                // keys can be removed.
                var values = (Dictionary<string, object>)typeof(ObjectWriteStream).GetField("Values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(saved);
                // Both keys must have been written; removing them makes the stream look like an
                // older saved step, and the type name labels any failure.
                Assert.True(values.Remove("overrideDefaultNS") && values.Remove("overrideDefaultSecurityToken"), t.Name);
                ((AbstractProcessComponent)Activator.CreateInstance(t)).ReadFromStream(new ObjectReadStream(saved));
            }
        }

        [Fact]
        public void An_empty_result_variable_name_is_reported()
        {
            // Loads the component with an empty ResultVariableName so that validation, not a run,
            // reports it.
            var component = ComponentRunner.Runner.Load(typeof(Brareza.TaskComponents.ExecuteNoComponent), new[] { "ResultVariableName=" }, new System.IO.StringWriter());
            Assert.Contains(component.GetInvalidReasons(), r => r.Message == "'Result Variable Name' must be supplied");
        }

        [Fact]
        public void SecurityToken_names_the_token_variable_only_with_its_override_on()
        {
            string[] mine = { "OverrideDefaultSecurityToken=true", "SecurityToken=mytoken" };
            Assert.ThrowsAny<Exception>(() => Run("No", mine)); // no variable mytoken: the global token is not used instead
            Assert.NotEqual(Guid.Empty, Run("No", "SecurityToken=mytoken")); // override off: the name is ignored
            // Once a mytoken variable holding a ProxySecurityToken is defined, the same override
            // settings succeed.
            Assert.NotEqual(Guid.Empty, Run("No", mine.Concat(new[] { "--var", "mytoken:ProxySecurityToken=me=pw=" }).ToArray()));
        }
    }
}
