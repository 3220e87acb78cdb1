/*
 * Exposes a workflow step that sets the status of an asset through
 * ResourceService.SetStatusForAsset. Four settings are held: the asset, the
 * FixedAssetStatusResourceType to apply, the server address, and the name of the variable holding
 * the security token. WriteToStream and ReadFromStream persist these under matching keys. Run
 * resolves them against the current data and makes a single call on a new proxy. It stores no
 * result, so GetAddedData declares nothing.
 */
using ElroLia;

namespace Brareza.ResourceComponents
{
    using System;
    using System.Collections.Generic;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Framework;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Alvovio.Workflow.Core;

    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
        "Input",
        "Output",
        "Notification Server",
        "Settings"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
        "Others"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
        "NS Config",
        "Authentication"})]
    [LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
        "headers",
        "Input",
        "Output"})]
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.CMDB.Asset")]
    [System.SerializableAttribute()]
    public class SetStatusForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // Holds the data variable name, not the token; Run casts data[this._securityToken] to
        // ProxySecurityToken.
        private string _securityToken;
        // Run casts its resolved value to ElroLia.Asset, so a value of another type throws an
        // InvalidCastException.
        private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
        // Run casts the resolved value to FixedAssetStatusResourceType, the same type that
        // GetStatusForAssetComponent outputs.
        private VariableOrValueDataType _status = new VariableOrValueDataType(typeof(FixedAssetStatusResourceType));

        [System.ComponentModel.Category("NS Config")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set
            {
                notificationServerName = value;
            }
        }

        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [LogicBase.Core.VariableTypeAttribute(typeof(ProxySecurityToken))]
        [System.ComponentModel.Category("Authentication")]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        [System.ComponentModel.Category("Input")]
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.Asset))]
        public VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }

        [System.ComponentModel.Category("Input")]
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.FixedAssetStatusResourceType))]
        public VariableOrValueDataType status
        {
            get { return _status; }
            set
            {
                _status = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            // Nothing is added to the fresh list, so this override returns no reasons.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        // After the base class state, each key is written under the same name that ReadFromStream
        // uses to read it.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_asset", _asset);
            stream.AddValue("_status", _status);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token throws, the exception is ignored; the field keeps its current
            // value (null on a new instance) and the remaining keys load.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
            _status = (VariableOrValueDataType)stream.GetValue("_status", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // The asset comes from the field `this._asset`, while the status is resolved
                // through its property; both locals shadow field or property names.
                ElroLia.Asset _asset = (ElroLia.Asset)this._asset.GetValue(data);
                ElroLia.FixedAssetStatusResourceType status = (ElroLia.FixedAssetStatusResourceType)this.status.GetValue(data);
                // A non-string resolved address becomes null here rather than throwing.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
                ElroLia.ResourceService proxy = new ResourceService();
                
                // The call's outcome is not stored in data, which matches the empty list from
                // GetAddedData.
                proxy.SetStatusForAsset(_asset, status, notificationServerName, _securityToken);
            }
            catch (System.Exception exception)
            {
                // Failures of any kind are logged by message at debug level and rethrown
                // unchanged, keeping the original stack.
                LogDebug(data, exception.Message);
                throw;

            }

        }

        // Returns an empty array because Run writes no variables.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            return list.ToArray();
        }
    }
}
