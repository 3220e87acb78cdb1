/*
 * Workflow step that resolves a list of assets and a user from the workflow data and passes both
 * to a ResourceService to assign the assets to that user. It produces no output variable, so it
 * has no null rule or result name. The stream methods persist only the server address, the token
 * variable name and the two inputs. Run gathers the inputs at run time and makes the single
 * service call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using DataTypes = LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using ElroLia;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// 'NS Config' and 'Authentication' are joined into the 'Notification Server' page; 'Input' and
    /// 'Output' into 'Configuration'.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.User")] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SetAssetsForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Members

        // A variable name; Run fetches the ProxySecurityToken stored under it in the data.
        private string _securityToken;
        // Resolved in Run with 'as string', so a non-string value gives null.
        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        #endregion
        
        #region Properties
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(String), false)]
        [PropertyIndexAttribute(1), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndexAttribute(1), Category("Authentication")]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        #region Input parameters
        // Builds an array of ElroLia.Asset from its entries; Run casts the built value to
        // ElroLia.Asset[], which throws if the result has another type.
        DataTypes.ArrayBuilderDataType _assets = new DataTypes.ArrayBuilderDataType(typeof(global::ElroLia.Asset));

        [Category("Input")]
        [VariableType( typeof(ElroLia.Asset), true, false)]
        public ArrayBuilderDataType assets
        {
            get
            {
                return _assets;
            }
            set
            {
                _assets = value;
                IsValid(true);
            }
        }
        // Run casts the resolved value to ElroLia.User.
        DataTypes.VariableOrValueDataType _user = new DataTypes.VariableOrValueDataType( typeof( global::ElroLia.User ) );

        [Category("Input")]
        [VariableType(typeof(ElroLia.User))]
        public VariableOrValueDataType user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                IsValid(true);
            }
        }
        #endregion
       
        #endregion

        #region IValidate

        // The list is returned empty, so no reasons come from this component.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable

        // The keys here must match those read in ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_assets", _assets);
            stream.AddValue("_user", _user);
        }

        // If the guarded token read fails, _securityToken is left as it was and the other fields
        // still load.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }//This is here so we don't break when loading an old project
            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _assets = (DataTypes.ArrayBuilderDataType)stream.GetValue("_assets", typeof(DataTypes.ArrayBuilderDataType));
            _user = (DataTypes.VariableOrValueDataType)stream.GetValue("_user", typeof(DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        // Resolves both inputs, the address and the token from this run's data, then calls the
        // service once; nothing is written back to the data. Any exception's message is logged at
        // debug level before it is rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {
                ElroLia.Asset[] assets = (ElroLia.Asset[]) this.assets.GetValue(data);
                ElroLia.User user = (ElroLia.User) this.user.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The cast fails if the named variable holds something other than a
                // ProxySecurityToken.
                ProxySecurityToken token = (ProxySecurityToken) data[_securityToken];
                ResourceService service = new ResourceService();
                service.SetAssetsForUser(assets, user, NotificationServerName, token);
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // The list stays empty, so this step declares no new variables for later steps.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();

            
            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
