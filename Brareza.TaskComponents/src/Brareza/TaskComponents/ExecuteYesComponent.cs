/*
 * Defines a workflow step that takes an instance name and a Guid array of resources from the
 * workflow data, then chooses a Notification Server name and a ProxySecurityToken. It calls
 * ElroLia.TasksService.ExecuteYes with these four values and stores the reply in the variable
 * named by ResultVariableName. GetAddedData reports that same variable to the designer as a single
 * Guid. MethodCanReturnNull controls whether a null reply is accepted or turned into an error.
 * WriteToStream and ReadFromStream save and restore the settings under matching string keys.
 */
using System;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.TaskMgmtWS;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;

namespace Brareza.TaskComponents
{
	/// <summary>
	/// The execution of this component is making a web service call to 
	/// Notification Server that invokes the switch.
	/// </summary>
	[Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Tasks")]
	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	public class ExecuteYesComponent: AbstractSinglePathProcessComponent,  IStorable ,ISinglePathDataAdded
	{
		#region Members
	 

		// When false, Run takes the server name from
		// BrarezaUtil.GetDefaultNotificationServerNameFromEnv, and the Notification Server
		// Address property is hidden in the designer.
		[Category("NS Config")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultNS
		{
			get
			{
				return overrideDefaultNS;
			}
			set
			{
				overrideDefaultNS = value;
			}
		}

		private bool overrideDefaultNS = false;


		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[HideIfValueIs("OverrideDefaultNS",false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
		// A literal or a variable reference for the server address. Run reads it only when
		// overrideDefaultNS is true.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		[Category("Authentication")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultSecurityToken
		{
			get
			{
				return overrideDefaultSecurityToken;
			}
			set
			{
				overrideDefaultSecurityToken = value;
			}
		}
		private bool overrideDefaultSecurityToken = false;

		// Holds a variable name rather than a token. Run looks that name up in the data only when
		// OverrideDefaultSecurityToken is true.
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[HideIfValueIs("OverrideDefaultSecurityToken",false)]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}
		private string _securityToken;


		[Category("Input")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				IsValid(true);
			}
		}


		// Evaluated at run time into a Guid array, which Run casts to Guid[] and passes straight
		// to ExecuteYes.
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));


		// With true, a null reply leaves a null variable and Run returns. With false, the same
		// reply causes an exception.
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
		private bool _canReturnNull=false;

		// The variable written by Run and declared by GetAddedData, defaulting to
		// "ExecuteYes_Result". Both read this one property, so they always refer to the same name.
		// An empty name fails the StringNotEmptyRule.
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
		private string _resultName = "ExecuteYes_Result";

		#endregion //Members

		#region IComponent Implementation

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList tmp= new InvalidReasonsList(); 

			return tmp.GetInvalidReasons(); 
		}

		// The keys here must match the strings ReadFromStream asks for, or that field is not
		// restored.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_securityToken",_securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("overrideDefaultNS",overrideDefaultNS);
			stream.AddValue("overrideDefaultSecurityToken",overrideDefaultSecurityToken);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);// let system init properly
			// A failure on the first read skips the second, so both flags keep their present
			// values. The empty catch lets the load continue to the security token read.
			try
			{
				overrideDefaultNS = stream.GetBoolean("overrideDefaultNS");
				overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken");
			}
			catch{}
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}

			// These reads have no guard, so any exception they raise aborts ReadFromStream.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName",typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources",typeof(ArrayBuilderDataType));

		}

		/// <summary>
		/// This method executes the component 
		/// </summary>
		/// <param name="data"></param>
		public override void Run(IData data)
		{
			try
			{
				// Expects the instance name to evaluate to a string and the resources to a Guid[].
				// Any other type raises InvalidCastException, which is logged by the catch and
				// rethrown.
				string instanceName=(string)(this.instanceName.GetValue(data));
				Guid[] AssignedResources=(Guid[])(this.AssignedResources.GetValue(data));
				string notificationServerName;
				if(overrideDefaultNS)
					notificationServerName=(string)this.notificationServerName.GetValue(data);
				else
					notificationServerName=BrarezaUtil.GetDefaultNotificationServerNameFromEnv();

				// The token is looked up by the variable name held in SecurityToken only when
				// OverrideDefaultSecurityToken is on, else under the global token name.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[overrideDefaultSecurityToken ? _securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN];

				ElroLia.TasksService tasksService=new ElroLia.TasksService();
				string variableName = this.ResultVariableName;
				// The reply is stored in the data first and checked afterwards, so a disallowed
				// null is still left in the variable when the exception is thrown.
				data[variableName] = tasksService.ExecuteYes(instanceName,AssignedResources,notificationServerName,securityToken);
				if(data[variableName] == null && this.MethodCanReturnNull)
					return;
				// Example: MethodCanReturnNull false and ExecuteYes returns null. The error is
				// logged if IsErrorEnabled, then thrown, and the catch below logs it again at
				// debug level before rethrowing it.
				if(data[variableName] == null && !this.MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled)
						LogError(data,ex);
					throw ex;
				}
			}
			catch(Exception ex)
			{
				// Catches every exception from the try block, including the null-return one. The
				// bare throw keeps the original stack trace.
				LogDebug(data,ex.Message);
				throw;
			}
		}

		#endregion // IComponent Implementation

		#region ISinglePathDataAdded Members

		// Declares one non-array Guid variable named by ResultVariableName. Later steps bind to
		// this name, and it matches the VariableType attribute on the property.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> results = new System.Collections.Generic.List<DataDefinition>(); 
			results.Add(new DataDefinition(this.ResultVariableName, typeof(Guid),false)); 

			return results.ToArray(); 
		}
		#endregion
	}


}
