/*
 * Runs one workflow step that invokes ExecuteUpdateAgentConfig on a new ElroLia.TasksService proxy
 * and keeps its return value in a workflow variable. The call takes an instance name, a Guid array
 * of assigned resources, a notification server name and a ProxySecurityToken. The component's
 * properties carry the inputs, two override flags and the token variable name. WriteToStream and
 * ReadFromStream persist these under fixed keys. Run resolves each property against the workflow
 * data when the step executes. GetAddedData tells the workflow that the step adds a Guid result
 * variable.
 */
using System;
using System.ComponentModel;
using LogicBase;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Core.Data;
using System.Collections.Generic;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.DataTypes;
using System.Drawing.Design;
/// <summary>
/// Executes A Update Agent Configuration task.
/// </summary>
 
namespace Brareza.TaskComponents
{
    #region ExecuteUpdateAgentConfigComponent
    /// <summary>
    /// ExecuteUpdateAgentConfig(string instanceName, Guid[] AssignedResources)
    /// </summary>   
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentCategory("Brareza.Tasks")]
    [System.Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class ExecuteUpdateAgentConfigComponent 
        : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
    {
    	/// <summary>
    	/// Ignored unless overrideDefaultNS is true; when the flag is false, Run asks
    	/// BrarezaUtil.GetDefaultNotificationServerNameFromEnv for the server name.
    	/// </summary>
    	VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));      
        private bool overrideDefaultNS = false;
        [Category("NS Config"), DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultNS
        {
            get { return overrideDefaultNS; }
            set { overrideDefaultNS = value; }
        }
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultNS", false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
        private bool overrideDefaultSecurityToken = false;
        [Category("Authentication"), DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultSecurityToken
        {
            get { return overrideDefaultSecurityToken; }
            set { overrideDefaultSecurityToken = value; }
        }
        /// <summary>
        /// Holds the name of the variable that carries the ProxySecurityToken, not the token; it
        /// matters only while overrideDefaultSecurityToken is true and is null until assigned or
        /// read from a stream.
        /// </summary>
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))]
        [HideIfValueIs("OverrideDefaultSecurityToken", false)]
        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]        
    	public string SecurityToken
        {
            get { return _securityToken; }
            set { _securityToken = value; IsValid(true); }
        }
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
        [Category("Input")]
        public VariableOrValueDataType instanceName
        {
        	get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }
        /// <summary>
        /// Run casts the evaluated value directly to Guid[], so a binding of any other type makes
        /// Run throw InvalidCastException.
        /// </summary>
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
        [VariableType(typeof(System.Guid), true ,false)]
        [Category("Input")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
        }
        
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// This name is both the key Run writes the result under and the variable GetAddedData
        /// declares; later steps must use the same name.
        /// </summary>
        private string _resultName = "ExecuteUpdateAgentConfig_Result";
        [VariableType(typeof(System.Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]        
        public string ResultVariableName
        {
            get { return _resultName; }
            set 
            { 
                _resultName = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Nothing is added before GetInvalidReasons, so this override yields no invalid reasons.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }        
    	/// <summary>
    	/// ReadFromStream looks up every key written here by the identical string; a key renamed on
    	/// one side only loses that value or fails the load for saved components.
    	/// </summary>
    	public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("overrideDefaultNS", overrideDefaultNS);
            stream.AddValue("overrideDefaultSecurityToken", overrideDefaultSecurityToken);


            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
    		stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A failed read is swallowed by the empty catch, leaving _securityToken as it was,
                // which is null on a new instance.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Guarded so streams saved without the override flags still load with their defaults.
            try
            {
                // If this first read throws, the next line never runs, so
                // overrideDefaultSecurityToken keeps false even when its own entry is present.
                overrideDefaultNS = stream.GetBoolean("overrideDefaultNS");
                overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken");
            }
            catch { }
            // This read and the ones after it are not guarded, so any failure among them
            // propagates and stops the load.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // The inputs are evaluated against the workflow data for this run. For example,
                // with overrideDefaultNS false, the server name comes only from the environment
                // helper, and NotificationServerName is never evaluated.
                string tempinstanceName = (string)instanceName.GetValue(data);
                System.Guid[] tempAssignedResources = (System.Guid[])AssignedResources.GetValue(data);
                string tempnotificationServerName;
                if (overrideDefaultNS == false)
                {
                    tempnotificationServerName = BrarezaUtil.GetDefaultNotificationServerNameFromEnv();
                }
                else
                {
                    tempnotificationServerName = (string)notificationServerName.GetValue(data);
                }
                // SecurityToken holds a variable name, not the token itself; with its override on, the
                // token is looked up in the workflow data by that name, else by the global token name.
                ProxySecurityToken tempSecurityToken = (ProxySecurityToken)data[overrideDefaultSecurityToken ? _securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN];
                // Each run constructs its own service proxy; none is stored on the component.
                ElroLia.TasksService service = new ElroLia.TasksService();
                string tempResultVariableName = ResultVariableName;
                // The assignment happens before the null test, so when a null result is rejected,
                // the variable has already been set to null.
                data[tempResultVariableName] = service.ExecuteUpdateAgentConfig(tempinstanceName, tempAssignedResources, tempnotificationServerName, tempSecurityToken);
                // Run returns on a non-null result, and on null when MethodCanReturnNull is true;
                // only null with MethodCanReturnNull false reaches the code that throws.
                if (data[tempResultVariableName] != null || MethodCanReturnNull == true) return;
                Exception exc = new Exception("Null return is not allowed");
                if (IsErrorEnabled)
                    LogError(data, exc);
                throw exc;
            }
            catch (Exception exc)
            {
                // Every exception from the try, including the null-result one, gets a debug log of
                // its message and is rethrown with throw, keeping the original stack trace. When
                // IsErrorEnabled is true, a rejected null is logged both as an error and at debug
                // level.
                this.LogDebug(data, exc.Message);
                throw;
            }
        }
        
        /// <summary>
        /// Returns one definition: the current ResultVariableName, typed Guid to agree with the
        /// VariableType attribute on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            addedData.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return addedData.ToArray();
        }
        #endregion
    }
}
