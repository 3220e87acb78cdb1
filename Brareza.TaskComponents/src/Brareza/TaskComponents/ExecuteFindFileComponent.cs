/*
 * Wraps one call to TasksService.ExecuteFindFile as a single-path workflow component. Its
 * properties hold an instance name, a Guid array of assigned resources, and the choices for
 * notification server and security token, all persisted by WriteToStream and ReadFromStream under
 * fixed keys. Run resolves the inputs against the IData, takes the server and token from the
 * overrides or the defaults, calls the service and stores the result under ResultVariableName.
 * GetAddedData declares that variable as a Guid so later steps can use it.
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
    /// Component that wraps bridges to ElroLia.TasksService.ExecuteFindFile method
    /// </summary>
    [ComponentCategory("Brareza.Tasks")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]    
    [Serializable]
    public class ExecuteFindFileComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
    {

        #region Implemented Properties

        #region NS Config

        /// <summary>
        /// When false, Run ignores NotificationServerName and takes the default server name from
        /// the environment through BrarezaUtil.
        /// </summary>
        bool overrideDefaultNS = false;
        /// <summary>
        /// This setter and the NotificationServerName setter do not call IsValid(true), unlike the
        /// input setters.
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
        /// Run reads this only when overrideDefaultNS is true, resolving it through GetValue on the
        /// IData and casting the result to string.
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
        /// Stores the name of an IData variable. With the override on, Run looks that name up and
        /// casts the value to ProxySecurityToken.
        /// </summary>
        string _securityToken = null;

        /// <summary>
        /// When false, Run ignores SecurityToken and uses the global [Global].NSAuthenticationToken
        /// variable.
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
        /// Whatever is set here is used as a key into the IData, so it has to name a variable
        /// holding a ProxySecurityToken.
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
        /// Run resolves this on each call, casts it to string and passes it as the first argument
        /// to ExecuteFindFile.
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
        /// Run casts the resolved value to Guid[]. A value of another type fails the cast, and that
        /// exception is logged at debug level and rethrown.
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
        /// True lets a null service result stand and Run returns normally; false makes Run raise an
        /// exception on null.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Run writes the result under this name, and GetAddedData declares it. Both read
        /// ResultVariableName, so they always agree.
        /// </summary>
        string _resultName = "ExecuteFindFile_Result";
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
        /// Always returns an empty array, so this override adds no invalid reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Writes the base first, then each field under a fixed key. These strings must match the
        /// ones ReadFromStream looks up.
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
            // If this key is missing, _securityToken stays at its current value, which is null on
            // a new instance.
            try { _securityToken = stream.GetString("_securityToken"); }
            catch { }
            // These reads have no guard. An exception from any of them reaches the caller, and
            // because the override flags are read last, they are then never read.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
           _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            // Streams saved without these keys still load and keep the default server and token choice.
            try { overrideDefaultNS = stream.GetBoolean("overrideDefaultNS"); overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken"); }
            catch { }
        }
        #endregion
        #region Run

        /// <summary>
        /// Every exception, including the null-result one raised below, passes through the final
        /// catch, which logs the message at debug level and rethrows it.
        /// </summary>
        public override void Run(IData data)
        {
            try {
                // These locals shadow the fields and hold only the values resolved for this run.
                string _instanceName = (string)instanceName.GetValue(data);
                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
                string currNotificationServerName;
                // Example: with overrideDefaultNS false, NotificationServerName is ignored and the
                // server name comes from BrarezaUtil.GetDefaultNotificationServerNameFromEnv.
                if(overrideDefaultNS)
                {
                    currNotificationServerName = (string)notificationServerName.GetValue(data);
                }
                else
                {
                    currNotificationServerName = BrarezaUtil.GetDefaultNotificationServerNameFromEnv();
                }
                // The ternary picks the key: _securityToken when overridden, otherwise
                // Constants.GLOBAL_VARNAME_AUTHTOKEN. What the IData holds under that key is cast
                // to ProxySecurityToken.
                ProxySecurityToken currentSecurityToken = (ProxySecurityToken)data[overrideDefaultSecurityToken ? _securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN];

                // A fresh TasksService is built for every run.
                TasksService service = new TasksService();
                // The name is read once, so the write and both checks use one key.
                var resultVar = ResultVariableName;
                data[resultVar] = service.ExecuteFindFile(_instanceName, _AssignedResources, currNotificationServerName, currentSecurityToken);
                // Example: a null result with MethodCanReturnNull true leaves null in the variable
                // and returns; with it false, the next check raises.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    // The error is logged only when IsErrorEnabled. The outer catch adds a debug
                    // entry, so one failure can be logged twice.
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw keeps the original stack trace.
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
            // Declares a single Guid variable named by the current ResultVariableName, matching
            // the key Run writes.
            List<DataDefinition> defs = new List<DataDefinition>();
            defs.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return defs.ToArray();
        }
        #endregion
    }
}
