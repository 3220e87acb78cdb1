/*
 * Exposes a workflow step that calls ResourceService.GetCatalogByIds and stores what comes back in
 * a named workflow variable. The inputs are data types resolved only at run time: a builder for an
 * array of Guid ids, a builder for an array of CatalogDataClasses, a server address, and the name
 * of a variable holding a ProxySecurityToken. WriteToStream and ReadFromStream keep those settings
 * under matching keys. Run resolves each input against the data it is given and calls a fresh
 * proxy. Unless MethodCanReturnNull is set, it turns a null result into an exception. GetAddedData
 * declares the result variable with type Catalog.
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
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.CMDB.Catalog")]
    [System.SerializableAttribute()]
    public class GetCatalogByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Either a fixed value or a variable reference of type String. Run resolves it with
        // GetValue(data) and then applies `as string`, so a non-string value reaches the service
        // as null instead of throwing.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // Holds the name of a data variable, not the token itself. Run looks up data[name] and
        // casts that entry to ProxySecurityToken.
        private string _securityToken;
        // Run casts the resolved value of this builder to Guid[], so a value of any other type
        // fails there with an InvalidCastException.
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.CatalogDataClasses));
        private bool _canReturnNull = false;
        // This is the default variable name: Run writes the service result under it, and
        // GetAddedData declares it.
        private string _resultName = "GetCatalogByIds_Result";

        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set
            {
                notificationServerName = value;
            }
        }

        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [System.ComponentModel.Category("Authentication")]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [LogicBase.Core.VariableTypeAttribute(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        [LogicBase.Core.VariableTypeAttribute(typeof(System.Guid), true, false)]
        [System.ComponentModel.Category("Input")]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set
            {
                _ids = value;
                IsValid(true);
            }
        }

        [System.ComponentModel.Category("Input")]
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.CatalogDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set
            {
                _fetchDataWith = value;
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

        // The first flag here (true) matches the third argument of the DataDefinition built in
        // GetAddedData.
        [LogicBase.Core.VariableTypeAttribute(typeof(ElroLia.Catalog), true, true)]
        [LogicBase.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

        // Builds an empty InvalidReasonsList and returns its reasons, so this override adds no
        // reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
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
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If the token read throws, the failure is swallowed. The field keeps its current
            // value (null on a fresh instance), and loading goes on to the remaining keys.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // These locals shadow the fields of the same names. Inputs are read through the
                // properties, while the token lookup below uses the field this._securityToken.
                System.Guid[] _ids = (System.Guid[])this.ids.GetValue(data);
                ElroLia.CatalogDataClasses[] fetchDataWith = (ElroLia.CatalogDataClasses[])this.fetchDataWith.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
                ElroLia.ResourceService proxy = new ResourceService();

                string _resultVariableName = ResultVariableName;
                // The result lands in data before the null check, so the variable is set even when
                // the check then throws.
                data[_resultVariableName] = proxy.GetCatalogByIds(_ids, fetchDataWith, notificationServerName, _securityToken);

                // Example: with MethodCanReturnNull false and a null result, the exception is
                // logged as an error if error logging is enabled. The catch below then logs its
                // message at debug level and rethrows it.
                if (data[_resultVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (System.Exception exception)
            {
                // Every failure, including cast errors and the null-result exception, is logged by
                // message only and rethrown with `throw;`, which keeps the original stack.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        // Returns exactly one definition, for the current ResultVariableName typed as Catalog, so
        // renaming the result changes what this step declares.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Catalog), true));
            return list.ToArray();
        }
    }
}
