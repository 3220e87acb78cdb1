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
	public class GetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		// Holds the name of the workflow variable that carries the token; Run looks it up in data
		// by this name and casts the value to ProxySecurityToken.
		private string _securityToken;

		// Resolved per run with GetValue(data); Run reads it with 'as string', so a value that is
		// not a string reaches the service as null.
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
        // Resolved per run and cast to CostCenter, so a value of any other type makes Run throw
        // before the service is called.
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
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _costCenter = 		new VariableOrValueDataType(typeof(ElroLia.CostCenter));
		// Defaults to false, so a null location from the service is treated as an error unless
		// this is switched on.
		private bool _canReturnNull = false;
		private string _resultName = "GetLocationForCostCenter_Result";

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set{ _canReturnNull = value;}
		}
        [Category("Output")]
		[VariableTypeAttribute(typeof(ElroLia.Location), false, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LogicBase.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get{ return _resultName;}
			set{ _resultName = value; this.IsValid(true);}
		}

		#region IValidWithNofication Members
        // No checks are added here, so the list it returns is always empty.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		#endregion
		
		#region IStorageable methods
		// Keys match the field names and must stay identical to those read in ReadFromStream, or
		// saved components lose that setting on load.
		public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream (stream);
			

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_costCenter", _costCenter);
		}
		
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream (stream);			

			// Any exception while reading the token name is ignored and the field keeps its prior
			// value; the other reads below are unguarded and end the load if they fail.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
		}
		#endregion

		public override void Run( LogicBase.Core.Data.IData data )
		{
			#region auto generated

			try
			{				
				// Locals hide the same-named fields for the rest of the block, so the inputs are
				// reached through the properties on this.
				ElroLia.CostCenter _costCenter = (ElroLia.CostCenter)this.costCenter.GetValue(data);
				string _notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// A variable holding something other than a ProxySecurityToken makes this cast
				// throw; the catch below logs the message and rethrows.
				LogicBase.Components.Default.Security.ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				ElroLia.ResourceService proxyInstance = new ElroLia.ResourceService();

			string resultVariableName = this.ResultVariableName;
			// The service result lands in data first, and only then is it checked, so a refused
			// null is still left in the result variable.
			data[resultVariableName] = proxyInstance.GetLocationForCostCenter(_costCenter, _notificationServerName, _securityToken);
			// Example: with MethodCanReturnNull false and a null result, an error is logged if
			// error logging is enabled and the exception is thrown; the outer catch then logs its
			// message at debug and rethrows it.
			if(data[resultVariableName] == null && MethodCanReturnNull == false)
			{
				Exception ex = new Exception("Null return is not allowed");
				if (this.IsErrorEnabled) this.LogError(data, ex);
				throw ex;
			}
			#endregion
			}
			catch (Exception ex)
			{
                LogDebug(data, ex.Message);
				throw;
			}
		}
		#region ISinglePathDataAdded Members

		// Declares the single variable Run writes: the name read from ResultVariableName on each
		// call, with type Location, so renaming the result keeps this declaration in step.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
            List<LogicBase.Core.Data.DataDefinition> retList = new List<LogicBase.Core.Data.DataDefinition>();
			retList.Add(new LogicBase.Core.Data.DataDefinition(this.ResultVariableName, typeof(ElroLia.Location), false));
			
			return retList.ToArray();
		}

		#endregion
	}
}
