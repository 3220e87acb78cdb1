/*
 * Exposes the remote TasksService.ExecuteRestart call as a configurable single-path workflow step.
 * Designer settings persist through a WriteToStream/ReadFromStream pair that must agree on key
 * strings. When Run executes, it reads the instance name and a Guid array of resources from the
 * workflow data. It chooses the notification server from the environment or from
 * NotificationServerName, and the token from the global auth variable or from the variable named
 * by SecurityToken. It stores the service reply under ResultVariableName and rejects a null reply
 * unless MethodCanReturnNull allows one. GetAddedData publishes that output name with type Guid.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Framework;
using System.Web.Services;
using LogicBase.Core.Utilities.PropertySheets;
using System.ComponentModel;
using System.ComponentModel.Design;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Components;
using LogicBase.Components.Default.Security;


using System.Drawing.Design;
namespace Brareza.TaskComponents
{
    [Serializable]
    [ComponentCategory("Brareza.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]


    #region ExecuteRestart
    public class ExecuteRestartComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
        /// <summary>
        /// Selects the server-name source in Run: false uses the environment default, true resolves
        /// NotificationServerName against the data.
        /// </summary>
        private bool overrideDefaultNS = false;
        /// <summary>
        /// When false, Run uses the global [Global].NSAuthenticationToken variable and SecurityToken
        /// is ignored.
        /// </summary>
        private bool overrideDefaultSecurityToken = false;

        [PropertyIndex(0)]
        [System.ComponentModel.Category("NS Config")]
        [DefaultValue(false)]
        public bool OverrideDefaultNS
        {
            get { return overrideDefaultNS; }
            set { overrideDefaultNS = value; }
        }


        [PropertyIndex(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [System.ComponentModel.Category("NS Config")]
        [HideIfValueIs("OverrideDefaultNS", false)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
        /// <summary>
        /// Read only on the override path, where GetValue(data) is cast to string; on the default
        /// path this value has no effect.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));


        [PropertyIndex(0)]
        [System.ComponentModel.Category("Authentication")]
        [DefaultValue(false)]
        public bool OverrideDefaultSecurityToken
        {
            get { return overrideDefaultSecurityToken; }
            set { overrideDefaultSecurityToken = value; }
        }
        /// <summary>
        /// Holds a variable name; Run looks it up in the data only when
        /// overrideDefaultSecurityToken is true and casts the result to ProxySecurityToken.
        /// </summary>
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultSecurityToken", false)]
        [VariableType(typeof(ProxySecurityToken))]
        [System.ComponentModel.Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get { return _securityToken; }
            set { _securityToken = value; IsValid(true); }
        }
        private string _securityToken;


        #region Input
        [VariableType(typeof(string))]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }
        /// <summary>
        /// Cast to string after GetValue(data) in Run; a non-string value throws
        /// InvalidCastException there, and a null value passes through to the service.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));


		/// <summary>
		/// Must keep Guid as its element type, because Run casts the resolved value directly to
		/// Guid[].
		/// </summary>
		[VariableType(typeof(Guid), true, false)]
		[System.ComponentModel.Category("Input")]    		
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set {  _AssignedResources = value; IsValid(true); }
		}
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

        #endregion
      
        #region Output
        /// <summary>
        /// If true, Run accepts a null reply and returns after storing it; if false, a null reply
        /// ends Run with an exception.
        /// </summary>
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        [System.ComponentModel.Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        /// <summary>
        /// Output variable name used unless a designer changes it; GetAddedData and Run both use
        /// it.
        /// </summary>
        private string _resultName = "ExecuteRestart_Result";
        private bool _canReturnNull = false;
        #endregion
        #region Functions

        #region Validation
        /// <summary>
        /// The reasons list is built empty and returned unchanged, so this override adds no invalid
        /// reasons itself.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        #endregion

        /// <summary>
        /// Base state goes first, then one entry per field; each key string here must match the one
        /// ReadFromStream uses, or that field will not round-trip.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("overrideDefaultNS", this.overrideDefaultNS);
            stream.AddValue("overrideDefaultSecurityToken", this.overrideDefaultSecurityToken);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        #region Deserialization

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A failing read is swallowed here, leaving _securityToken with the value it had
                // before the call.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {					
            }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // Older saved components lack these keys and keep the default of false.
            try
            {
                // Since both reads share one try, a throw on this first read also skips the
                // second.
                this.overrideDefaultNS = stream.GetBoolean("overrideDefaultNS");
                this.overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken");
            }
            catch
            {
            }
            // Unlike the reads above, these have no guard, so a failure here propagates to the
            // caller.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources= (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        #endregion
        #region Run
        public override void Run(LogicBase.Core.Data.IData data)
        {
            // The catch at the end of Run handles every failure from here on, including the
            // null-result exception raised below.
            try
            {
                string instanceName = (string)this.instanceName.GetValue(data);
                Guid[] lstAssignedResources=(Guid[])this.AssignedResources.GetValue(data);
                String notificationServerName;
                if (overrideDefaultNS)
                {
                    notificationServerName = (string)(this.notificationServerName).GetValue(data);
                }
                else
                {
                    notificationServerName = BrarezaUtil.GetDefaultNotificationServerNameFromEnv();
                }		
                // The flag chooses the key: true reads the variable named by _securityToken, false
                // reads Constants.GLOBAL_VARNAME_AUTHTOKEN. A value that is not a
                // ProxySecurityToken makes the cast throw.
                ProxySecurityToken securityToken = (ProxySecurityToken)(data[overrideDefaultSecurityToken ? this._securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN]);
                // Each run constructs its own service proxy instead of sharing one.
                ElroLia.TasksService webService = new ElroLia.TasksService();
				string resultVariableName = ResultVariableName;

				// The reply is written to the data first, so even a null that is then rejected
				// stays in the result variable.
				data[resultVariableName] = webService.ExecuteRestart(instanceName, lstAssignedResources, notificationServerName, securityToken);
				if( data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
			
				// Reached only when the reply is null and nulls are disallowed; the error log
				// depends on IsErrorEnabled, and the throw then passes through the catch, which
				// logs it again at debug level.
				if( data[resultVariableName] == null && !MethodCanReturnNull)
				{
					Exception exception = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled) this.LogError(data, exception);
					throw exception;
				}
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                // Rethrows without wrapping, which keeps the original exception type and stack
                // trace for the workflow engine.
                throw;
            }
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Returns a single DataDefinition naming the Run output variable with type Guid, so it
        /// must change together with ResultVariableName handling in Run.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definition = new List<DataDefinition>();
			definition.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return definition.ToArray();
        }

        #endregion
        #endregion
    }
    #endregion
}
