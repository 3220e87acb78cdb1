/*
 * Wraps one call to TasksService.ExecuteEndaProcess as a single-path workflow component.
 * Designer-set properties hold an instance name, ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE, a Guid
 * array of assigned resources, and the choices for notification server and security token.
 * WriteToStream and ReadFromStream persist these under fixed keys. At run time Run resolves each
 * input against the IData, takes the server and token from the overrides or the defaults, calls
 * the service and stores its result under ResultVariableName. GetAddedData declares that same
 * variable as a Guid for later steps, so both rely on the one property.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data.TypeEditors;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using ElroLia;

namespace Brareza.TaskComponents    
{
    /// <summary>
    /// Component that wraps bridges to ElroLia.TasksService.ExecuteEndaProcess method
    /// </summary>
    [ComponentCategory("Brareza.Tasks")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]    
    [Serializable]
    public class ExecuteEndaProcessComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
    {

        #region Implemented Properties

        #region NS Config

        /// <summary>
        /// When false, Run ignores NotificationServerName and asks BrarezaUtil for the default
        /// server taken from the environment.
        /// </summary>
        bool overrideDefaultNS = false;
        /// <summary>
        /// Unlike the input setters, this setter and the NotificationServerName setter do not call
        /// IsValid(true).
        /// </summary>
        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("NS Config")]
        public bool OverrideDefaultNS
        {
            get { return overrideDefaultNS; }
            set { overrideDefaultNS = value; }
        }

        /// <summary>
        /// Run reads this only when overrideDefaultNS is true, resolving it with GetValue on the
        /// current IData and casting the result to string.
        /// </summary>
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultNS", false)]
        [VariableType(typeof(String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }

        #endregion
        #region Authentication

        /// <summary>
        /// Holds a variable name, not a token. With the override on, Run uses it as a key into the
        /// IData and casts what it finds to ProxySecurityToken.
        /// </summary>
        string _securityToken = null;

        /// <summary>
        /// When false, Run ignores SecurityToken and takes the token from the global
        /// [Global].NSAuthenticationToken variable.
        /// </summary>
        bool overrideDefaultSecurityToken = false;
        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("Authentication")]
        public bool OverrideDefaultSecurityToken
        {
            get { return overrideDefaultSecurityToken; }
            set { overrideDefaultSecurityToken = value; }
        }

        /// <summary>
        /// The stored string is used as an IData key, so it must name a variable that holds a
        /// ProxySecurityToken.
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [HideIfValueIs("OverrideDefaultSecurityToken", false)]
        public string SecurityToken
        {
            get { return _securityToken; }
            set { _securityToken = value; IsValid(true); }
        }

        #endregion
        #region Input

        /// <summary>
        /// Run resolves this against the IData on each call and passes it as the first argument to
        /// ExecuteEndaProcess. The cast in Run expects a string.
        /// </summary>
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
        [VariableType(typeof(String))]
        [Category("Input")]
        public VariableOrValueDataType instanceName
        {
            get { return this._instanceName; }
            set { this._instanceName = value; IsValid(true); }
        }

        /// <summary>
        /// Run resolves this and casts it to string the same way as instanceName, then passes it as
        /// the second argument to ExecuteEndaProcess.
        /// </summary>
        VariableOrValueDataType _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = new VariableOrValueDataType(typeof(String));
        [VariableType(typeof(String))]
        [Category("Input")]
        public VariableOrValueDataType ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE
        {
            get { return this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE; }
            set { this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = value; IsValid(true); }
        }

        /// <summary>
        /// Run casts the resolved value to Guid[], so a value of any other shape fails the cast;
        /// that exception is logged at debug level and rethrown.
        /// </summary>
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return this._AssignedResources; }
            set { this._AssignedResources = value; IsValid(true); }
        }
        #endregion
        #region Output

        /// <summary>
        /// Decides what Run does when the service returns null. True leaves null in the result
        /// variable and returns; false raises an exception.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Run stores the service result under this key, and GetAddedData declares the same name.
        /// Both read ResultVariableName, so they stay in step.
        /// </summary>
        string _resultName = "ExecuteEndaProcess_Result";
        [Category("Output")]
        [VariableType(typeof(Guid), false, true)] 
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return this._resultName; }
            set { _resultName= value; IsValid(true); }
        }
        #endregion

        #endregion

        #region Validation

        /// <summary>
        /// Returns an empty array every time, so this override adds no invalid reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Writes the base first, then each field under a fixed key. ReadFromStream looks up the
        /// same strings, so renaming a key on one side only stops that field from loading.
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
            stream.AddValue("_ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE", _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If the stream lacks this key, _securityToken keeps its current value, which is null
            // for a new instance.
            try { _securityToken = stream.GetString("_securityToken"); }
            catch { }
            // Both flags share one guard. If the first read throws, neither flag changes; if only
            // the second throws, overrideDefaultNS is already set and overrideDefaultSecurityToken
            // keeps its value.
            try { overrideDefaultNS = stream.GetBoolean("overrideDefaultNS"); overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken"); }
            catch { }
            // These reads are unguarded, so an exception from any of them reaches the caller and
            // leaves the later fields unread.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = (VariableOrValueDataType)stream.GetValue("_ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE", typeof(VariableOrValueDataType));
           _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        #endregion
        #region Run

        /// <summary>
        /// Every exception, including the null-result one raised below, passes through the final
        /// catch. That catch logs the message at debug level and rethrows it.
        /// </summary>
        public override void Run(IData data)
        {
            try {
                // These locals shadow the fields of the same name and hold only the values
                // resolved for this run.
                string _instanceName = (string)instanceName.GetValue(data);
                string _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = (string)ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE.GetValue(data);
                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
                string currNotificationServerName;
                // Example: with overrideDefaultNS false, whatever NotificationServerName holds is
                // ignored, and the name comes from
                // BrarezaUtil.GetDefaultNotificationServerNameFromEnv.
                if(overrideDefaultNS)
                {
                    currNotificationServerName = (string)notificationServerName.GetValue(data);
                }
                else
                {
                    currNotificationServerName = BrarezaUtil.GetDefaultNotificationServerNameFromEnv();
                }
                // With the override on, if _securityToken is null or names no variable, what the lookup
                // and cast give depends on IData and is not handled here.
                ProxySecurityToken currentSecurityToken = (ProxySecurityToken)data[overrideDefaultSecurityToken ? _securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN];

                // A new TasksService is created on every run; the component keeps no instance.
                TasksService service = new TasksService();
                // The name is read once, so the write and both null checks use the same key.
                var resultVar = ResultVariableName;
                data[resultVar] = service.ExecuteEndaProcess(_instanceName, _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE, _AssignedResources, currNotificationServerName, currentSecurityToken);
                // Example: the service returns null and MethodCanReturnNull is true, so the
                // variable holds null and Run returns without error. With the flag false, the next
                // check raises.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    // The error is logged only when IsErrorEnabled. The outer catch then logs the
                    // message at debug level as well, so one failure can give two log entries.
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        #endregion
        #region GetAddedData

        /// <summary>
        /// Must implement ISinglePathDataAdded
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            // Declares one Guid variable named by ResultVariableName as read at this moment, so it
            // must match the key Run writes to.
            List<DataDefinition> defs = new List<DataDefinition>();
            defs.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return defs.ToArray();
        }
        #endregion
    }
}
