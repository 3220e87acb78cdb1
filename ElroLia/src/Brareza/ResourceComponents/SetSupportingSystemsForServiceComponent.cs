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
	/// Workflow component that sends a service and its supporting systems to the management
	/// server's resource web service; it adds no output variables.
	/// </summary>
	[Serializable ]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[ComponentCategory("Brareza.CMDB.Service")]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	public class SetSupportingSystemsForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		
		// Name of the workflow variable holding the security token; Run reads the token from the
		// workflow data under this name.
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
			// The key names here must match those read in ReadFromStream for saved components to
			// reload.
			stream.AddValue("_supportingSystems", _supportingSystems);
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
				// Guarded so a stream without this key still loads; the later reads are not
				// guarded.
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));
			_supportingSystems = (VariableOrValueDataType) stream.GetValue("_supportingSystems", typeof(VariableOrValueDataType));
		}
		
		private VariableOrValueDataType _supportingSystems = new VariableOrValueDataType(typeof(ElroLia.System));
		
		[Category("Input")]
		[VariableType(typeof(ElroLia.System))]
		public VariableOrValueDataType supportingSystems
		{
			get
			{
				return this._supportingSystems;
			}
			set
			{
				this._supportingSystems = value;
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
				
				// Cast to a single System; a variable holding another type fails here before any
				// call is made.
				ElroLia.System parameterSupportingSystems = (ElroLia.System)this.supportingSystems.GetValue(data);
				
				//****************Populate the proxy web reference classes
				
				System.String parameterNotificationServerName = NotificationServerName.GetValue(data) as string;
				
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				
				
				ElroLia.ResourceService ws = new ElroLia.ResourceService();
				// The call returns nothing; success is assumed unless it throws.
				ws.SetSupportingSystemsForService(parameterService, parameterSupportingSystems, parameterNotificationServerName, securityToken);
			}
			catch (Exception ex)
			{
				// Logs at debug level and rethrows, so failures still stop the workflow path.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		#region ISinglePathDataAdded Members
		
		// Empty because this component writes no workflow variables.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefs = new System.Collections.Generic.List<DataDefinition>();
			return dataDefs.ToArray();
		}
		#endregion
	}
}
