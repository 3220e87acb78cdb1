/*
 * Assigns a location to a user through ElroLia.ResourceService. The designer configures the user,
 * the location, the notification server address and the name of the variable holding a
 * ProxySecurityToken. WriteToStream and ReadFromStream persist these under matching keys. Run
 * resolves each one against the current IData and passes them to SetLocationForUser. No output is
 * produced: Run writes nothing to the data, and GetAddedData returns an empty array.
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
    /// The PropertyPageJoin attributes show NS Config and Authentication on the Notification Server
    /// page, and merge Input and Output into Configuration.
    /// </summary>
    [Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[]{"Input","Output","Notification Server","Settings"})]
    [ComponentCategory("Brareza.CMDB.User")]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server",new string[]{"NS Config","Authentication"})]
	[PropertyPageJoin("Advanced",new string[]{"Others"})]

    public class SetLocationForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
    {
        #region Attribute Getter and Setters
        // A literal address or a string-variable reference, resolved per run; this setter does not
        // call IsValid.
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

        // Stores a variable name; Run reads that variable and casts it to ProxySecurityToken.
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

        // A literal User or a User-variable reference, cast to ElroLia.User in Run.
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

        // A literal Location or a Location-variable reference, cast to ElroLia.Location in Run.
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
        [VariableType(typeof(Location))]
        [Category("Input")]
        public VariableOrValueDataType location
        {
            set
            {
                _location = value;
                IsValid(true);
            }
            get
            {
                return _location;
            }
        }
        #endregion

        #region Validation
        // Contributes no reasons of its own and returns those of an empty list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Read and Write objects, required by IStorable
        // Four keys are written here, each matched by a read in ReadFromStream; keep the names in
        // step.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_user", _user);
            stream.AddValue("_location", _location);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token name fails, for example because the key is absent, the error is
            // swallowed and the field is left as it was; the later reads are unguarded.
            try { _securityToken = stream.GetString("_securityToken");}
            catch{ }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run Method, required by IOrchestrationComponent
        public override void Run(IData data)
        {
            // Every exception has its message logged with LogDebug and is rethrown with its
            // original stack, so the workflow still sees it.
            try
            {
                // These locals shadow the fields of the same names and hold this run's resolved
                // values; a mismatched type throws InvalidCastException.
                User _user = (ElroLia.User)user.GetValue(data);
                Location _location = (ElroLia.Location)location.GetValue(data);
                string NSCName = NotificationServerName.GetValue(data) as string;
                // A direct cast, so a variable of another type fails here and goes to the catch.
                ProxySecurityToken SecutityToken = (ProxySecurityToken)data[_securityToken];
                // A fresh service instance is created for each run.
                ElroLia.ResourceService ResourceService = new ElroLia.ResourceService();
                // Nothing from this call is stored, and no null check follows it.
                ResourceService.SetLocationForUser(_user, _location, NSCName, SecutityToken);
   
            }
            catch (Exception e) { LogDebug(data, e.Message); throw; }

        }
        #endregion

        #region Getting Added Data
        /// <returns>DataDefinition[]</returns>
        public DataDefinition[] GetAddedData()
        {
            // Returns an empty array because this component declares no output variables.
            List<DataDefinition> data = new List<DataDefinition>();
            return data.ToArray();
        }
        #endregion



    }
}
