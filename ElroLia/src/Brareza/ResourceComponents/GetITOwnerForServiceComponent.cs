namespace Brareza.ResourceComponents
{
	using System;
	using System.ComponentModel;
	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Framework;
	using LogicBase.Core.Data.DataTypes;
	using Alvovio.Workflow.Core;
	
	
	
	
	/// <summary>
	/// Workflow component that asks the management server's resource web service for a service's IT
	/// owner and stores the answer in a workflow variable named by ResultVariableName.
	/// </summary>
	[Serializable ]
	[ComponentCategory("Brareza.CMDB.Service")]
	[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	public class GetITOwnerForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		
		// Holds the name of a workflow variable, not the token itself; Run looks the token up in
		// the workflow data under this name.
		private string _securityToken;
		
		/// <summary>
		/// Gets or sets the NotificationServerName property. This
		/// property represents the name of the Notification Server being used.
		/// </summary>
		[VariableType(typeof(String), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SecurityToken property.  This property represents a
		/// variable used to store the settings used to communicate with the Notification Server. 
		/// </summary>
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
		
		[Category("Input")]
		[VariableType(typeof(ElroLia.Service))]
		public VariableOrValueDataType service
		{
			get
			{
				return this._service;
			}
			set
			{
				this._service = value;
				IsValid(true);
			}
		}
		private bool _canReturnNull = false;
		
		/// <summary>
		/// Paramater to indicate if the webservice method can return
		/// a null value. If true the process will continue, else
		/// an exception is thrown
		/// </summary>
		[Category("output")]
		public System.Boolean MethodCanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
			}
		}
		
		// No component-specific checks are added here, so only the attribute rules on the
		// properties apply.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
		
		/// <summary>
		/// Overridden method to allow for persistence.
		/// </summary>
		/// <param name="stream">Stream to write values to.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			
			// The keys written here must match those read in ReadFromStream, or saved components
			// lose their settings.
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_service", _service);
		}
		
		/// <summary>
		/// Overriden method to allow for persistence.
		/// </summary>
		/// <param name="stream">Stream where values are read from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			try
			{
				// Reading the token name is wrapped so a stream saved without this key still
				// loads, leaving the field null.
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// These reads are not guarded, so a stream lacking one of these keys fails to load.
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));
		}
		
		
		private string _resultName = "GetITOwnerForService_Result";
		
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(ElroLia.User), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return this._resultName;
			}
			set
			{
				this._resultName = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// This method is executed by the workflow to run the component code.
		/// </summary>
		/// <param name="data">Data to be used in the execution of the component.</param>
		public override void Run(IData data)
		{
			try
			{
				ElroLia.Service parameterService = (ElroLia.Service)this.service.GetValue(data);
				
				//****************Populate the proxy web reference classes
				
				System.String parameterNotificationServerName = NotificationServerName.GetValue(data) as string;
				
				// Cast straight from the workflow data; a variable of another type raises an
				// InvalidCastException, which the catch below logs and rethrows.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				
				
				ElroLia.ResourceService ws = new ElroLia.ResourceService();
				string tmpWSResult = this.ResultVariableName;
				
				// The result is written before the null check, so with MethodCanReturnNull false
				// the variable already holds null when the exception is raised.
				data[tmpWSResult] = ws.GetITOwnerForService(parameterService, parameterNotificationServerName, securityToken);
				// A null result either ends the step quietly or becomes an error, depending on
				// MethodCanReturnNull; a non-null result falls through both branches and the step
				// completes.
				if ((data[tmpWSResult] == null) && this.MethodCanReturnNull)
				{
					return;
				}
				else if ((data[tmpWSResult] == null) && !(this.MethodCanReturnNull))
				{
					Exception messageException = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
						LogError(data, messageException);
					throw(messageException);
				}
			}
			catch (Exception ex)
			{
				// Every failure, including the null-result exception above, is logged at debug
				// level and rethrown unchanged so the workflow sees the original exception.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		#region ISinglePathDataAdded Members
		
		// Declares the output variable to the designer; its name and its single User type must
		// stay in step with what Run stores.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefs = new System.Collections.Generic.List<DataDefinition>();
			
			dataDefs.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.User), false));
			return dataDefs.ToArray();
		}
		#endregion
	}
}
