/*
 * Defines four serializable result holders, each carrying a script's output and error text as
 * public strings, and an enum of task states.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.TaskMgmtWS;

namespace ElroLia
{
	[Serializable]
	public class EndaProcessOutput
	{
		public string ScriptOutput;
		public string ScriptErrorOutput;
	}
	
	[Serializable]
	public class FindFileOutput
	{
		public string ScriptOutput;
		public string ScriptErrorOutput;
	}
	
	[Serializable]
	public class HardwareInventoryOutput
	{
		public string ScriptOutput;
		public string ScriptErrorOutput;
	}
	
	[Serializable]
	public class ClientVBScriptTaskOutput
	{
		public string ScriptOutput;
		public string ScriptErrorOutput;
	}
	    /// <summary>
	    /// Values are implicit, counting from zero at Completed, so reordering members changes
	    /// their numbers.
	    /// </summary>
	    public enum TaskStatus
    {
        Completed,
        Pending,
        ReadyToWake,
        Running,
        Sleeping
    }
}
