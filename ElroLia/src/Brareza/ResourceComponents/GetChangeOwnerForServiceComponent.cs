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
	/// Workflow component that asks the management server's resource web service for a service's
	/// change owner and stores it in the variable named by ResultVariableName.
	/// </summary>
	[Serializable ]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[ComponentCategory("Brareza.CMDB.Service")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetChangeOwnerForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		
		// Name of the workflow variable holding the security token, not the token value.
		private string _securityToken;
		
		/// <summary>
		/// Gets or sets the NotificationServerName property. This
		/// property represents the name of the Notification Server being used.
		/// </summary>
		[PropertyIndex(1)]
		[VariableType(typeof(String), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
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
		
		// No component-specific validation; only the attribute rules on the properties apply.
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
				// Guarded so streams without the token key still load, leaving the field null.
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// Unguarded reads; a stream lacking one of these keys fails to load.
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));
		}
		
		
		private string _resultName = "GetChangeOwnerForService_Result";
		
		[VariableType(typeof(ElroLia.User), false, true)]
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
				
				// A variable of the wrong type raises an InvalidCastException here, which the
				// catch below logs and rethrows.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				
				
				ElroLia.ResourceService ws = new ElroLia.ResourceService();
				string tmpWSResult = this.ResultVariableName;
				
				// Written before the null check, so with MethodCanReturnNull false the variable
				// already holds null when the error is thrown.
				data[tmpWSResult] = ws.GetChangeOwnerForService(parameterService, parameterNotificationServerName, securityToken);
				// A null result ends the step quietly when MethodCanReturnNull is set and is
				// raised as an error otherwise; a non-null result completes normally.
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
				// Logs the message at debug level and rethrows the original exception.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		#region ISinglePathDataAdded Members
		
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefs = new System.Collections.Generic.List<DataDefinition>();
			
			// Declares a single User output, which must match the type Run stores under
			// ResultVariableName.
			dataDefs.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.User), false));
			return dataDefs.ToArray();
		}
		#endregion
	}
}
