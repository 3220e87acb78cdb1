namespace Brareza.WebServices.SWD.Program
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using LogicBase.Framework;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlType(Namespace = "http://Brareza.ASDK.NS.SoftwareDelivery.com")]
	[Serializable()]
	[CustomToStringAttribute()]
	[CustomEqualsAttribute()]
	public class SWDSolnProgramDetails
	{
		private string _guid;
		
		private string _name;
		
		private string _commandLine;
		
		private string _description;
		
		private string _workingDirectory;
		
		private string _successCodes;
		
		private string _failureCodes;
		
		private int _estimatedDiskSpace;
		
		private int _estimatedRunTime;
		
		private int _terminateAfter;
		
		private int _afterRunningActionType;
		
		private int _deferTimeforRestartInMinutes;
		
		private bool _forceRunningApplicationToCloseOnRestart;
		
		private int _startingWindowOptionType;
		
		private int _runWithRightsOptionType;
		
		private int _canRunOptionType;
		
		private bool _runForSpecifiedUsers;
		
		private string _usersToRunList;
		
		private bool _userInputRequired;
		
		private bool _runOnceForEachLoggedOnUser;
		
		private string _userDomain;
		
		private string _userName;
		
		private string _userPassword;
		
		private bool _requiresNWConnection;
		
		private int _minimumSpeedOptions;
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this._guid = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string CommandLine
		{
			get
			{
				return this._commandLine;
			}
			set
			{
				this._commandLine = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string WorkingDirectory
		{
			get
			{
				return this._workingDirectory;
			}
			set
			{
				this._workingDirectory = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string SuccessCodes
		{
			get
			{
				return this._successCodes;
			}
			set
			{
				this._successCodes = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string FailureCodes
		{
			get
			{
				return this._failureCodes;
			}
			set
			{
				this._failureCodes = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int EstimatedDiskSpace
		{
			get
			{
				return this._estimatedDiskSpace;
			}
			set
			{
				this._estimatedDiskSpace = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int EstimatedRunTime
		{
			get
			{
				return this._estimatedRunTime;
			}
			set
			{
				this._estimatedRunTime = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int TerminateAfter
		{
			get
			{
				return this._terminateAfter;
			}
			set
			{
				this._terminateAfter = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int AfterRunningActionType
		{
			get
			{
				return this._afterRunningActionType;
			}
			set
			{
				this._afterRunningActionType = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int DeferTimeforRestartInMinutes
		{
			get
			{
				return this._deferTimeforRestartInMinutes;
			}
			set
			{
				this._deferTimeforRestartInMinutes = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool ForceRunningApplicationToCloseOnRestart
		{
			get
			{
				return this._forceRunningApplicationToCloseOnRestart;
			}
			set
			{
				this._forceRunningApplicationToCloseOnRestart = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int StartingWindowOptionType
		{
			get
			{
				return this._startingWindowOptionType;
			}
			set
			{
				this._startingWindowOptionType = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int RunWithRightsOptionType
		{
			get
			{
				return this._runWithRightsOptionType;
			}
			set
			{
				this._runWithRightsOptionType = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int CanRunOptionType
		{
			get
			{
				return this._canRunOptionType;
			}
			set
			{
				this._canRunOptionType = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool RunForSpecifiedUsers
		{
			get
			{
				return this._runForSpecifiedUsers;
			}
			set
			{
				this._runForSpecifiedUsers = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string UsersToRunList
		{
			get
			{
				return this._usersToRunList;
			}
			set
			{
				this._usersToRunList = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool UserInputRequired
		{
			get
			{
				return this._userInputRequired;
			}
			set
			{
				this._userInputRequired = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool RunOnceForEachLoggedOnUser
		{
			get
			{
				return this._runOnceForEachLoggedOnUser;
			}
			set
			{
				this._runOnceForEachLoggedOnUser = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string UserDomain
		{
			get
			{
				return this._userDomain;
			}
			set
			{
				this._userDomain = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this._userName = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string UserPassword
		{
			get
			{
				return this._userPassword;
			}
			set
			{
				this._userPassword = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool RequiresNWConnection
		{
			get
			{
				return this._requiresNWConnection;
			}
			set
			{
				this._requiresNWConnection = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public int MinimumSpeedOptions
		{
			get
			{
				return this._minimumSpeedOptions;
			}
			set
			{
				this._minimumSpeedOptions = value;
			}
		}
		
		public override string ToString()
		{
			System.Type t = this.GetType();
			System.Object[] o = t.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if ((o.Length > 0))
			{
				string message = "Type: " + t.Name;
				System.Reflection.PropertyInfo[] p = t.GetProperties();
				for (int i = 0; (i < p.Length); i++)
				{
					System.Reflection.PropertyInfo info = p[i];
					if ((info.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0))
					{
						message = (message + (Environment.NewLine + (info.Name + (": " + ((info.Name == "UserPassword") ? (object)"********" : info.GetValue(this, null))))));
					}
				}
				return message;
			}
			else
			{
				return base.ToString();
			}
		}
	}
	
	public class SWDSolnProgramDetailsDataHandler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
	{
		
		public override System.Type DataType
		{
			get
			{
				return typeof(SWDSolnProgramDetails);
			}
		}
		
		public override object CreateNew(bool array)
		{
			if (array)
			{
				return System.Array.CreateInstance(this.DataType, 0);
			}
			else
			{
				return System.Activator.CreateInstance(this.DataType);
			}
		}
		
		protected override bool CanConvertFrom(System.Type t)
		{
			return false;
		}
	}
}
