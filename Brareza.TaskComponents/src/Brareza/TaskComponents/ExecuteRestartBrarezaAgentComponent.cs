/*
 * Wraps one remote call, TasksService.ExecuteRestartBrarezaAgent, as a single-path workflow
 * component. A designer sets its properties, WriteToStream saves them and ReadFromStream restores
 * them under matching string keys. At run time Run resolves the instance name and the resource
 * Guid array from the workflow data. It then picks the notification server and security token from
 * the component's own settings or from defaults, depending on the two override flags. It calls the
 * service and writes the reply into the data under ResultVariableName, the same name GetAddedData
 * declares as a Guid variable for later steps.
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


    #region Execute Restart Brareza Agent
    public class ExecuteRestartBrarezaAgentComponent : AbstractSinglePathProcessComponent,
        LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent,
        LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
        /// <summary>
        /// When false, Run takes the server name from
        /// BrarezaUtil.GetDefaultNotificationServerNameFromEnv and never reads
        /// NotificationServerName.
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
            get {return overrideDefaultNS;}
            set {overrideDefaultNS = value;}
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
        /// Holds a literal or a variable reference; Run resolves it through GetValue(data) and
        /// casts it to string only when overrideDefaultNS is true.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));


        [PropertyIndex(0)]
        [System.ComponentModel.Category("Authentication")]
        [DefaultValue(false)]
        public bool OverrideDefaultSecurityToken
        {
            get { return overrideDefaultSecurityToken; }
            set {overrideDefaultSecurityToken = value;}
        }


        /// <summary>
        /// Stores the name of a workflow variable, not the token itself: Run reads
        /// data[_securityToken] and casts that value to ProxySecurityToken, so a value of another
        /// type makes the cast throw inside Run's try block.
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
        /// <summary>
        /// Resolved on each run by GetValue(data) and cast to string; a null value passes the cast
        /// and goes to the service as null.
        /// </summary>
        [System.ComponentModel.Category("Input")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Run casts GetValue(data) straight to Guid[], so the element type given here must stay
		/// Guid for that cast to hold.
		/// </summary>
		[System.ComponentModel.Category("Input")]        
		[VariableType(typeof(Guid), true, false)]        
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set {  _AssignedResources = value; IsValid(true); }
		}
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        #endregion

        #region output
        [System.ComponentModel.Category("output")]       
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Both Run and GetAddedData read this property, so changing it renames the output variable
        /// that downstream steps see.
        /// </summary>
        [System.ComponentModel.Category("Output")]         
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        private string _resultName = "ExecuteRestartBrarezaAgent_Result";
        private bool _canReturnNull = false;
        #endregion

        #region Functions

        #region Validation

        /// <summary>
        /// Starts from an empty InvalidReasonsList and adds nothing to it, so this override reports
        /// no reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        #endregion

        /// <summary>
        /// Writes base state first, then each field under a fixed key; ReadFromStream looks values
        /// up by the same strings, so a key renamed here and not there stops that value from
        /// loading.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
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
            // If reading the token throws, the exception is discarded and _securityToken keeps the
            // value it had before the call.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {					
            }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // Both flags share one try block: if the first GetBoolean throws, the second read is
            // skipped and both flags keep their prior values.
            try
            {
                this.overrideDefaultNS = stream.GetBoolean("overrideDefaultNS");
                this.overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken");
            }
            catch
            {
            }
            // These reads have no guard, so any failure here propagates out of ReadFromStream.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources =(ArrayBuilderDataType) stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        #endregion
        #region Run
        /// <summary>
        /// Resolves inputs, calls ExecuteRestartBrarezaAgent and stores its result under
        /// ResultVariableName.
        /// </summary>
        public override void Run(LogicBase.Core.Data.IData data)
        {
            // Every exception from the steps below reaches the catch at the end, including the
            // null-result exception thrown inside this block.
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
                // The override flag picks the lookup key: true uses the variable named by
                // SecurityToken, false uses Constants.GLOBAL_VARNAME_AUTHTOKEN. For example, with
                // the flag false, whatever SecurityToken holds is ignored and the global token is
                // used.
                ProxySecurityToken securityToken = (ProxySecurityToken)(data[overrideDefaultSecurityToken ? this._securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN]);
                // A new service proxy is built on every Run call; no proxy is kept between runs.
                ElroLia.TasksService webService = new ElroLia.TasksService();
				string resultVariableName = ResultVariableName;

				// The reply is stored before the null checks, so a rejected null is still left in
				// the variable when the exception is thrown.
				data[resultVariableName] = webService.ExecuteRestartBrarezaAgent(instanceName, lstAssignedResources, notificationServerName, securityToken);
				if( data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
			
				// A null reply with MethodCanReturnNull false is logged as an error only when
				// IsErrorEnabled is set, then thrown, so the catch below logs it again at debug
				// level.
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
                // A bare throw rethrows the original exception with its stack trace, so the
                // workflow still sees the failure after the debug log.
                throw;
            }
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Declares exactly one variable, named by ResultVariableName and typed Guid, matching the
        /// variable Run writes.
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
