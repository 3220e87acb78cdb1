/*This file was automatically written and should not be modified.*/

using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Framework;
using LogicBase.Core;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using System.ComponentModel;

namespace Brareza.ResourceComponents
{
	[ComponentCategoryAttribute("Brareza.CMDB.Cost Center")]
	[PropertyPageOrder( "Input", "Output", "Notification Server" , "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output"} )]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication" })]
	[Serializable]
	public class SetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		// Stores a variable name, not the token; Run fetches data[_securityToken] and casts it to
		// ProxySecurityToken.
		private string _securityToken;

		// Resolved per run through GetValue(data) and read with 'as string', so a non-string value
		// is passed on as null.
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		[VariableTypeAttribute(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
        
		[Category("Authentication")]		
		[PropertyIndex(1)]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get{ return _securityToken;}
			set{_securityToken = value; this.IsValid(true);}
		}
        [Category("Input")]
		[VariableTypeAttribute(typeof(ElroLia.CostCenter))]
		public VariableOrValueDataType costCenter
		{
			get { return _costCenter; }
			set 
			{ 
				_costCenter = value; 
				this.IsValid(true); 
			}		
		}
        // Resolved per run and cast to Location; a value of another type makes the cast throw
        // inside Run's try block.
        [Category("Input")]
		[VariableTypeAttribute(typeof(ElroLia.Location))]
		public VariableOrValueDataType location
		{
			get { return _location; }
			set 
			{ 
				_location = value; 
				this.IsValid(true); 
			}		
		}
		// The wrappers start empty with their declared types, and ReadFromStream replaces each
		// with the stored one.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _costCenter = 		new VariableOrValueDataType(typeof(ElroLia.CostCenter));
		private VariableOrValueDataType _location = 		new VariableOrValueDataType(typeof(ElroLia.Location));

		#region IValidWithNofication Members
        // Nothing is checked here, so the list returned is always empty.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		#endregion
		
		#region IStorageable methods
		// Each key is the field name and is read back under the same key in ReadFromStream; the
		// two lists must stay in step.
		public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream (stream);
			

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_costCenter", _costCenter);
			stream.AddValue("_location", _location);
		}
		
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream (stream);			

			// A failure reading the token name is swallowed and the field keeps its earlier value;
			// the reads that follow are not guarded.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
			_location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
		}
		#endregion

		// The service is called only for its effect and nothing is written back to data, so
		// success shows only as Run returning without an exception.
		public override void Run( LogicBase.Core.Data.IData data )
		{
			#region auto generated

			try
			{				
				// These locals hide the fields of the same name, so the inputs are reached through
				// the properties.
				ElroLia.CostCenter _costCenter = (ElroLia.CostCenter)this.costCenter.GetValue(data);
				ElroLia.Location _location = (ElroLia.Location)this.location.GetValue(data);
				string _notificationServerName = this.NotificationServerName.GetValue(data) as string;
				LogicBase.Components.Default.Security.ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				// A fresh proxy is built on every run; no instance is shared between runs.
				ElroLia.ResourceService proxyInstance = new ElroLia.ResourceService();

				proxyInstance.SetLocationForCostCenter(_costCenter, _location, _notificationServerName, _securityToken);
			}
			catch (Exception ex)
			{
                // Only the message is logged, at debug level, and throw; rethrows the original
                // exception with its stack trace intact.
                LogDebug(data, ex.Message);
				throw;
			}
			#endregion
		}
		#region ISinglePathDataAdded Members

		// Returns an empty array, matching Run, which adds no variables to data.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
            List<LogicBase.Core.Data.DataDefinition> retList = new List<LogicBase.Core.Data.DataDefinition>();
			
			return retList.ToArray();
		}

		#endregion
	}
}
