/*
 * Exposes a workflow step that asks ResourceService.GetStatusForAsset for the status of one asset
 * and saves the answer in a named variable. The asset, the server address and the security-token
 * variable name are held as settings that WriteToStream and ReadFromStream persist under fixed
 * keys. At run time Run resolves the asset and address from the current data, looks up the token
 * by name, and calls a new proxy. It rejects a null answer unless MethodCanReturnNull is true.
 * GetAddedData advertises the result variable as a FixedAssetStatusResourceType.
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
    public class GetStatusForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // Stores the variable name under which the token sits in data. Run fetches
        // data[this._securityToken] and casts it to ProxySecurityToken.
        private string _securityToken;
        // Run casts whatever this resolves to into ElroLia.Asset, so a value of another type
        // throws an InvalidCastException inside the try block.
        private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
        // Defaults to false, which makes a null status from the service an error.
        private bool _canReturnNull = false;
        private string _resultName = "GetStatusForAsset_Result";

        [System.ComponentModel.Category("NS Config")]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set
            {
                notificationServerName = value;
            }
        }

        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [LogicBase.Core.VariableTypeAttribute(typeof(ProxySecurityToken))]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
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

        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
            }
        }

        // The first flag is false here, and GetAddedData passes false as the matching
        // DataDefinition argument.
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.FixedAssetStatusResourceType), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [System.ComponentModel.Category("Output")]
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            // Returns the reasons of a freshly built, empty list, so this override adds none.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_asset", _asset);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed read of the token key is ignored, keeping the field's current value (null
            // on a new instance) so the remaining keys still load.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                ElroLia.Asset _asset = (ElroLia.Asset)this._asset.GetValue(data);
                // `as string` gives null for a non-string resolved value rather than throwing.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
                ElroLia.ResourceService proxy = new ResourceService();


                string _resultVariableName = ResultVariableName;
                // The status is written to data before it is checked, so a null result is still
                // stored when the check below throws.
                data[_resultVariableName] = proxy.GetStatusForAsset(_asset, notificationServerName, _securityToken);

                // Example: if the service returns null and MethodCanReturnNull is false, an
                // exception with "Null return is not allowed" is logged as an error (when
                // enabled). It is then caught below, logged at debug level and rethrown to the
                // caller.
                if (data[_resultVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception e2 = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e2);
                    throw e2;
                }
            }
            catch (System.Exception exception) 
            {
                // Only the exception message is logged here; `throw;` passes the same exception on
                // unchanged.
                LogDebug(data, exception.Message);
                throw;   
            }
        }

        // Declares one variable, named by the current ResultVariableName and typed
        // FixedAssetStatusResourceType, with the flag false to match the property attribute.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.FixedAssetStatusResourceType), false));
            return list.ToArray();
        }
    }
}
