/*
 * Looks up the location of a user through ElroLia.ResourceService and keeps the returned Location
 * in a process variable. The settings are the user, the notification server address, the name of
 * the variable holding a ProxySecurityToken, the result variable name and MethodCanReturnNull.
 * WriteToStream and ReadFromStream persist them under matching keys. Run resolves the settings
 * against the current IData, calls GetLocationForUser, stores the result and then enforces the
 * null rule. GetAddedData declares the result variable as a Location.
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
    /// The PropertyPageJoin attributes combine NS Config and Authentication into the Notification
    /// Server page, and Input and Output into Configuration.
    /// </summary>
    [Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[]{"Input","Output","Notification Server","Settings"})]
    [ComponentCategory("Brareza.CMDB.User")]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server",new string[]{"NS Config","Authentication"})]
	[PropertyPageJoin("Advanced",new string[]{"Others"})]

    public class GetLocationForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
    {
        #region Attribute Getter and Setters
        // Either a literal server address or a reference to a string variable, resolved per run
        // with GetValue; its setter does not call IsValid.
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

        // Stores a variable name, not a token; Run looks it up in the data and casts the value to
        // ProxySecurityToken.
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

        // Either a literal User or a reference to a User variable; Run resolves it and casts it to
        // ElroLia.User.
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(User));
        [VariableType(typeof(User))]
        [Category("Input")]
        public VariableOrValueDataType user
        {
            set
            {
                _user = value;
                IsValid(true);
            }
            get
            {
                return _user;
            }
        }

        // With false, the default, a null location makes Run throw; with true, the null is
        // accepted as the result.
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



        // Output variable name, read by both Run and GetAddedData when they are called, so
        // changing it moves the stored result and the declared variable together.
        private string _resultName = "GetLocationForUser_Result";
        [VariableType(typeof(Location), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
        // Supplies no reasons of its own and returns those of an empty list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Read and Write objects, required by IStorable
        // Every key written here has a matching read in ReadFromStream; renaming one side stops
        // saved settings from being restored.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_user", _user);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read, such as one for a missing key, is swallowed and the field keeps
            // its value; the reads after it are not protected this way.
            try { _securityToken = stream.GetString("_securityToken");}
            catch{ }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run Method, required by IOrchestrationComponent
        public override void Run(IData data)
        {
            // Any exception is logged at debug level with its message and rethrown unchanged, so
            // the workflow still receives it; a null-return exception may also have been sent to
            // LogError first.
            try
            {
                // The local _user shadows the field; here it holds the resolved User for this run.
                User _user = (ElroLia.User)user.GetValue(data);
                string NSCName = NotificationServerName.GetValue(data) as string;
                // A direct cast: a variable of another type throws InvalidCastException, which the
                // catch below logs and rethrows.
                ProxySecurityToken SecutityToken = (ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService ResourceService = new ElroLia.ResourceService();
                string ResultVariable=ResultVariableName;
                // Stored before the null checks, so even a rejected null result is left in the
                // variable.
                data[ResultVariable] = ResourceService.GetLocationForUser(_user, NSCName, SecutityToken);
                // Returns when the result is null and MethodCanReturnNull is true: !(false ||
                // false) evaluates to true.
                if (!(data[ResultVariable] != null || !(MethodCanReturnNull)))
                {
                    return;
                }
                // Throws when the result is null and MethodCanReturnNull is false: !(false ||
                // false) evaluates to true; a non-null location passes both checks.
                if (!(data[ResultVariable] != null || MethodCanReturnNull))
                {
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, e);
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
            List<DataDefinition> data = new List<DataDefinition>();
            // The third argument false matches the false second argument of the VariableType
            // attribute on ResultVariableName.
            data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false));
            return data.ToArray();
        }
        #endregion

    }
}
