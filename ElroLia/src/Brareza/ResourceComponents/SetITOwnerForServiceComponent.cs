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
	/// Workflow component that sends a service and a new IT owner to the management server's
	/// resource web service; it returns nothing and adds no variables.
	/// </summary>
	[Serializable ]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[ComponentCategory("Brareza.CMDB.Service")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	
	public class SetITOwnerForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		
		// Name of the workflow variable that holds the security token; Run resolves it from the
		// workflow data.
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
			stream.AddValue("_service", _service);
			// The IT owner is persisted after the other settings; ReadFromStream must use the same
			// key names.
			stream.AddValue("_iTOwner", _iTOwner);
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
				// Guarded so that a stream without this key still loads; the other reads below
				// have no such guard.
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));
			_iTOwner = (VariableOrValueDataType) stream.GetValue("_iTOwner", typeof(VariableOrValueDataType));
		}
		
		private VariableOrValueDataType _iTOwner = new VariableOrValueDataType(typeof(ElroLia.User));
		
		[Category("Input")]
		[VariableType(typeof(ElroLia.User))]
		public VariableOrValueDataType iTOwner
		{
			get
			{
				return this._iTOwner;
			}
			set
			{
				this._iTOwner = value;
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
				// Both inputs are cast directly, so a variable of another type fails here before
				// the web service is called.
				ElroLia.User parameterITOwner = (ElroLia.User)this.iTOwner.GetValue(data);
				
				//****************Populate the proxy web reference classes
				
				System.String parameterNotificationServerName = NotificationServerName.GetValue(data) as string;
				
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				
				
				ElroLia.ResourceService ws = new ElroLia.ResourceService();
				// No result is checked; any failure surfaces only as an exception from the call.
				ws.SetITOwnerForService(parameterService, parameterITOwner, parameterNotificationServerName, securityToken);
			}
			catch (Exception ex)
			{
				// Logs the message at debug level and rethrows, so the workflow still receives the
				// original error.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		#region ISinglePathDataAdded Members
		
		// Returns an empty array because this component writes no workflow variables.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefs = new System.Collections.Generic.List<DataDefinition>();
			return dataDefs.ToArray();
		}
		#endregion
	}
}
