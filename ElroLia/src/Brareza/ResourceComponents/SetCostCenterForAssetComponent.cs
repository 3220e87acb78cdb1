/*
 * Exposes a workflow step that assigns a cost center to an asset by calling
 * ResourceService.SetCostCenterForAsset. It holds the asset, cost center, server address and
 * security-token variable name as settings, persisted by WriteToStream and read back by
 * ReadFromStream under the same keys. Run resolves each setting against the current data and makes
 * one call on a new proxy. It writes nothing back into data, and GetAddedData correspondingly
 * declares no variables.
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
    public class SetCostCenterForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // Names the data entry that holds the token; Run casts data[this._securityToken] to
        // ProxySecurityToken.
        private string _securityToken;
        // Resolved in Run and cast to ElroLia.Asset, so a resolved value of another type throws an
        // InvalidCastException.
        private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
        // Resolved in Run and cast to ElroLia.CostCenter; a value of another type throws an
        // InvalidCastException there.
        private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(CostCenter));

        [LogicBase.Core.VariableTypeAttribute(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [System.ComponentModel.Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set
            {
                notificationServerName = value;
            }
        }

        [LogicBase.Core.VariableTypeAttribute(typeof(ProxySecurityToken))]
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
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
        
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.Asset))]
        [System.ComponentModel.Category("Input")]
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
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.CostCenter))]
        public VariableOrValueDataType costCenter
        {
            get { return _costCenter; }
            set
            {
                _costCenter = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            // The list starts empty and nothing is added, so this override reports no reasons.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        // The base class state is written first, then four keys that ReadFromStream reads back by
        // the same names.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_asset", _asset);
            stream.AddValue("_costCenter", _costCenter);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A throwing token read is swallowed, so the field stays as it was (null on a new
            // instance) and the asset and cost center keys still load.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
            _costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Locals shadow the fields; the asset comes from the field `this._asset`, while
                // the cost center is read through its property.
                ElroLia.Asset _asset = (ElroLia.Asset)this._asset.GetValue(data);
                ElroLia.CostCenter costCenter = (ElroLia.CostCenter)this.costCenter.GetValue(data);
                // Through `as string`, a non-string resolved value becomes null instead of
                // throwing.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
                
                ElroLia.ResourceService proxy = new ResourceService();
                
                // No return value is kept and no variable is written, which is why GetAddedData
                // returns an empty array.
                proxy.SetCostCenterForAsset(_asset, costCenter, notificationServerName, _securityToken);
            }
            catch (System.Exception exception)
            {
                // Any failure is logged at debug level by message only, then rethrown unchanged
                // with `throw;`.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        // Returns an empty array because Run adds no variables to data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            return list.ToArray();
        }
    }
    
}
