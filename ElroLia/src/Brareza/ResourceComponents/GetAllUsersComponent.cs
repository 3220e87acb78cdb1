/*
 * Fetches all users through ElroLia.ResourceService and stores the returned value in a process
 * variable so later workflow steps can read it. In the designer, users set the notification server
 * address, the name of a variable that holds a ProxySecurityToken, the UserDataClasses array
 * passed to the call, and the result variable name. WriteToStream saves these settings and
 * ReadFromStream restores them, using matching keys. At run time, Run resolves each setting
 * against the current IData, calls GetAllUsers, writes the result, and then applies
 * MethodCanReturnNull. GetAddedData declares that same result variable so the designer can offer
 * it downstream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;

using ElroLia;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// The PropertyPageJoin attributes group categories into designer pages: NS Config and
    /// Authentication share the Notification Server page, and Input and Output join into
    /// Configuration.
    /// </summary>
    [Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[]{"Input","Output","Notification Server","Settings"})]
    [ComponentCategory("Brareza.CMDB.User")]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server",new string[]{"NS Config","Authentication"})]
	[PropertyPageJoin("Advanced",new string[]{"Others"})]

    public class GetAllUsersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
    {
        #region Attribute Getter and Setters
        // Holds either a literal address or a reference to a string variable, and Run resolves it
        // with GetValue against the current data; this setter does not call IsValid.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }

        // Stores the name of a process variable, not the token itself; Run looks that name up in
        // the data and casts the value it finds.
        private string _securityToken;
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            set
            {
                _securityToken = value;
                IsValid(true);
            }
            get
            {
                return _securityToken;
            }
        }

        // Builds the UserDataClasses array handed to GetAllUsers; Run casts what GetValue returns
        // to UserDataClasses[].
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(UserDataClasses));
        [VariableType(typeof(UserDataClasses), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType fetchDataWith
        {
            set
            {
                _fetchDataWith = value;
                IsValid(true);
            }
            get
            {
                return _fetchDataWith;
            }
        }

        // Decides how a null service result is handled: false, the default, makes Run throw, while
        // true leaves the null in the result variable.
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            set
            {
                _canReturnNull=value;
            }
            get
            {
                return _canReturnNull;
            }
        }


        // Run writes the result under this name, and GetAddedData declares a variable with the
        // same name; both read the field when they are called, so a rename affects both.
        private string _resultName = "GetAllUsers_Result";
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(User),true,true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        public string ResultVariableName
        {
            set
            {
                _resultName = value;
                IsValid(true);
            }
            get
            {
                return _resultName;
            }
        }
        #endregion


        #region Validation
        // Adds no reasons of its own and returns the reasons from an empty list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Read and Write objects, required by IStorable
        // Every key written here must match the key read in ReadFromStream; if one changes without
        // the other, previously saved settings are no longer read back.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Only the token read is guarded: if it fails, for example because the key is absent,
            // the field keeps its current value and loading continues, while the reads below have
            // no such guard.
            try { _securityToken = stream.GetString("_securityToken"); }
            catch { }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        #endregion

        #region Run Method, required by IOrchestrationComponent
        public override void Run(IData data)
        {
            // Any failure, including the null-return exception, has its message logged at debug
            // level and is rethrown with throw, which keeps the original stack for the workflow.
            try
            {
                // This local shadows the field of the same name: the field holds the builder, and
                // this holds the array resolved for this run.
                UserDataClasses[] _fetchDataWith = (ElroLia.UserDataClasses[])fetchDataWith.GetValue(data);
                // The as-cast gives null instead of throwing when the resolved value is not a
                // string.
                string NSCName = NotificationServerName.GetValue(data) as string;
                // A direct cast, so a variable holding another type throws InvalidCastException,
                // which the catch below logs and rethrows.
                ProxySecurityToken SecutityToken = (ProxySecurityToken)data[_securityToken];
                // A new service instance is created on every run.
                ElroLia.ResourceService ResourceService = new ElroLia.ResourceService();
                string ResultVariable=ResultVariableName;
                // The result is written before the null checks, so a null is stored under the
                // variable name even when the second check then throws.
                data[ResultVariable] = ResourceService.GetAllUsers(_fetchDataWith, NSCName, SecutityToken);
                // Returns early when the result is null and nulls are allowed: with a null result
                // and MethodCanReturnNull true, this is !(false || false), which is true.
                if(!( data[ResultVariable]!=null || !(MethodCanReturnNull))){
                    return;
                }
                // Throws when the result is null and nulls are not allowed: with a null result and
                // MethodCanReturnNull false, this is !(false || false), which is true; a non-null
                // result passes both checks.
                if(!( data[ResultVariable]!=null || MethodCanReturnNull)){
                    Exception e =new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data,e);
                    throw e;
                }
            }
            catch (Exception e) { LogDebug(data, e.Message); throw; }

        }
        #endregion

        #region Getting Added Data
        /// <summary>
        /// Return the variable
        /// </summary>
        /// <returns>DataDefinition[]</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares the one output variable; the third argument true matches the true second
            // argument of the VariableType attribute on ResultVariableName.
            List<DataDefinition> data = new List<DataDefinition>();
            data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), true));
            return data.ToArray();
        }
        #endregion
    }
}
