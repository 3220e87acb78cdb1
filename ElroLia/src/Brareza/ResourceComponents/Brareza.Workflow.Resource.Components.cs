/*
 * Wraps three catalog queries of ElroLia.ResourceService as workflow components, and defines data
 * handlers that let the workflow engine create and convert ElroLia record and enum types. Each
 * component keeps its designer settings in fields and saves them with WriteToStream, which
 * ReadFromStream reads back under the same string keys. At run time each component resolves its
 * inputs against the process data, calls the service, and writes the reply into the variable named
 * by ResultVariableName. GetAddedData declares that variable and its type to the engine. The
 * handlers supply empty arrays or default instances for each ElroLia type, and the two enum
 * handlers also parse strings.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using Brareza.ResourceComponents;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;


namespace Brareza.ResourceComponents
{
    /// <summary>
    /// Workflow step that fetches every catalog. The attributes file it under the
    /// Brareza.CMDB.Catalog category with the shared Brareza icon, and group its property
    /// categories into pages: NS Config and Authentication, for example, share one Notification
    /// Server page. All settings live in the fields below, and Run builds its service object afresh
    /// on each call, so no state carries over from one run to the next.
    /// </summary>
    [Serializable]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
    [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {"Others"})]
    [ComponentCategory("Brareza.CMDB.Catalog")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetAllCatalogsComponent : LogicBase.Core.AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
        #region Private Fields
        
        
        // Holds the server address setting. Run resolves it with GetValue(data) and takes the
        // result with as string, so a resolved value that is not a string reaches the service as
        // null.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Stores the name of a process variable, not the token itself. Run reads
        // data[_securityToken] and casts the result to ProxySecurityToken, so if that variable
        // holds another type, Run fails with an InvalidCastException.
        private string _securityToken;
        // Array builder for the CatalogDataClasses values sent to GetAllCatalogs. Run evaluates it
        // against the process data and casts the result to CatalogDataClasses[].
        private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.CatalogDataClasses));
        // False by default, so a null reply makes Run throw unless MethodCanReturnNull is switched
        // on.
        private bool _canReturnNull = false;
        // Default output variable name. Whatever this field holds is both where Run stores the
        // reply and the name that GetAddedData declares.
        private string _resultName = "GetAllCatalogs_Result";
        
        #endregion

        #region Settings Category

        // Unlike the input, token and result setters, this setter does not call IsValid, so
        // changing the address triggers no re-validation.
        [PropertyIndex(1),
         DisplayName("Notification Server Address"),
         Category("NS Config"),
         VariableType(typeof(string), false)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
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
        #endregion

        #region Security Category

        // The editor offers variables of type ProxySecurityToken, and only the chosen name is
        // kept. The setter calls IsValid(true) so that validity is evaluated again after the
        // change.
        [PropertyIndex(1), 
         Category("Authentication"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Input
        
        // Input that selects which CatalogDataClasses values are sent with the request. Setting it
        // calls IsValid(true), like SecurityToken.
        [Category("Input"),
         VariableType(typeof(ElroLia.CatalogDataClasses), true, false)]
        public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region Output
        
        // When true, a null reply leaves the result variable null and Run returns normally. When
        // false, the same reply raises "Null return is not allowed". The setter does not
        // re-validate.
        [Category("output")]
        public Boolean MethodCanReturnNull
        {
            get
            { 
                return this._canReturnNull; 
            }
            set
            {
                this._canReturnNull = value; 
            }
        }
        
        // Name of the variable that receives the reply. The Catalog type in its VariableType
        // attribute describes the same variable as the DataDefinition in GetAddedData, so both
        // must change together.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         Category("Output"), 
         VariableType(typeof(ElroLia.Catalog), true, true)]
        public string ResultVariableName
        {
            get
            { 
                return this._resultName; 
            }
            set
            {
                this._resultName = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region IValid Members
        // Starts from an empty InvalidReasonsList and adds nothing to it, so this override reports
        // no reasons of its own.
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
            LogicBase.Framework.InvalidReasonsList ednResult = new LogicBase.Framework.InvalidReasonsList();
            return ednResult.GetInvalidReasons();
        }
        #endregion

        #region IStorable members
        // Calls the base first so that inherited state is saved too, then writes each setting
        // under a string key. ReadFromStream looks up the same keys, so renaming a key here alone
        // would stop saved components from getting that setting back.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed read of the token name is swallowed, so a stream without that key still
            // loads and the field keeps the value it had (null on a new instance). The reads after
            // this one have no such guard.
            try {
                this._securityToken = stream.GetString("_securityToken");
            } catch {
            }
            // The cast expects the stored object to be a VariableOrValueDataType. Likewise, the
            // _fetchDataWith entry below must be an ArrayBuilderDataType.
            this.notificationServerName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        #endregion

        #region Run Member
        // Runs the query once per call: it resolves the inputs from data, calls the service,
        // stores the reply under ResultVariableName, then applies the null rule. Every exception
        // in the try block, from a cast, the service or the null check, passes through the catch
        // below.
        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                // The builder's value is cast to CatalogDataClasses[]. A value of any other type
                // throws an InvalidCastException here, before the service is created.
                ElroLia.CatalogDataClasses[] fetchData = ((ElroLia.CatalogDataClasses[])(this.fetchDataWith.GetValue(data)));
                string valueNotificationServerName = NotificationServerName.GetValue(data) as string;
                // Indexes data with the stored variable name, then casts. Both steps happen before
                // the service call, so a bad token setting fails without contacting the server.
                LogicBase.Components.Default.Security.ProxySecurityToken valueSecurityToken = ((LogicBase.Components.Default.Security.ProxySecurityToken)(data[_securityToken]));
                // A new ResourceService is created on every run, so nothing is shared between runs
                // or between components.
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                string strResult = ResultVariableName;
                // The reply is written to data before it is checked, so a null reply is stored in
                // the variable even when the check below rejects it.
                data[strResult] = resourceService.GetAllCatalogs(fetchData, valueNotificationServerName, valueSecurityToken);
                // The check reads the value back from data. For a null reply, if
                // MethodCanReturnNull is true, Run returns at once; if it is false, Run goes on to
                // the throw below. A non-null reply skips both branches and Run ends normally.
                if (data[strResult] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                if (data[strResult] == null && !this.MethodCanReturnNull)
                {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    // The error is logged here only when error logging is enabled. The catch below
                    // then logs the same message again at debug level.
                    if (this.IsErrorEnabled)
                        base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                // Logs only the message text at debug level. The bare throw then rethrows the
                // original exception with its stack trace intact, so callers see where the failure
                // began.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        // Declares the single variable this component adds. Its name is read from
        // ResultVariableName at call time, so renaming the result changes the declaration, and its
        // type is Catalog.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            List<LogicBase.Core.Data.DataDefinition> internalList = new List<LogicBase.Core.Data.DataDefinition>();
            internalList.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Catalog), true));
            return internalList.ToArray();
        }

    }
    #region GetCatalogItemByIds
    /// <summary>
    /// Workflow step that fetches catalog items by id. It follows the GetAllCatalogsComponent
    /// pattern, but takes an extra Guid array, calls GetCatalogItemByIds, and declares its result
    /// as CatalogItem.
    /// </summary>
    [Serializable]
    [ComponentCategory("Brareza.CMDB.Catalog")]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {"Others"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetCatalogItemByIdsComponent : LogicBase.Core.AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
        #region Private Fields
        
        
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private string _securityToken;
        // Builder for the Guid array. Run casts its value to Guid[] and passes it as the first
        // service argument.
        private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _ids = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        // Builder for the CatalogItemDataClasses array, passed as the second service argument.
        private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.CatalogItemDataClasses));
        private bool _canReturnNull = false;
        // Default result name for this step. Changing it only affects new instances, since saved
        // ones restore _resultName from the stream.
        private string _resultName = "GetCatalogItemByIds_Result";
        
        #endregion

        #region Settings Category

        [PropertyIndex(1),
         DisplayName("Notification Server Address"),
         Category("NS Config"),
         VariableType(typeof(string), false)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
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
        #endregion

        #region Security Category

        [PropertyIndex(1), 
         Category("Authentication"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Input
        
        // Input holding the catalog item ids. The setter calls IsValid(true) after storing the
        // builder.
        [Category("Input"),
         VariableType(typeof(System.Guid), true, false)]
        public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType ids
        {
            get
            {
                return this._ids;
            }
            set
            {
                this._ids = value; 
                this.IsValid(true);
            }
        }
        
        // Input that selects which CatalogItemDataClasses values are sent with the id lookup. It
        // is re-validated on set.
        [Category("Input"),
         VariableType(typeof(ElroLia.CatalogItemDataClasses), true, false)]
        public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region Output
        
        // Same null rule as in GetAllCatalogsComponent: false means a null reply ends in an
        // exception after it has been stored.
        [Category("output")]
        public Boolean MethodCanReturnNull
        {
            get
            { 
                return this._canReturnNull; 
            }
            set
            {
                this._canReturnNull = value; 
            }
        }
        
        // Name of the variable receiving the reply, typed CatalogItem to match the DataDefinition
        // in GetAddedData.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         Category("Output"), 
         VariableType(typeof(ElroLia.CatalogItem), true, true)]
        public string ResultVariableName
        {
            get
            { 
                return this._resultName; 
            }
            set
            {
                this._resultName = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region IValid Members
        // Adds no reasons, so this override reports nothing beyond what the base class checks.
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
            LogicBase.Framework.InvalidReasonsList ednResult = new LogicBase.Framework.InvalidReasonsList();
            return ednResult.GetInvalidReasons();
        }
        #endregion

        #region IStorable members
        // Writes the ids builder under the key _ids, in addition to the settings shared with the
        // other components. ReadFromStream reads it back under that same key.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // As in the first component, a missing token name is tolerated and leaves the field
            // unchanged.
            try {
                this._securityToken = stream.GetString("_securityToken");
            } catch {
            }
            this.notificationServerName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // _ids is read without a guard, like the other settings here, and the stored object is
            // cast to ArrayBuilderDataType.
            this._ids = ((LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_ids", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._fetchDataWith = ((LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        #endregion

        #region Run Member
        // Resolves both arrays, the address and the token from data, then calls
        // GetCatalogItemByIds with ids, fetchData, address and token in that order, which must
        // match the service method's parameters.
        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                // The cast to Guid[] fails with an InvalidCastException if the builder yields
                // another type. An empty array is passed on as it is.
                System.Guid[] stringableIds = ((System.Guid[])(this.ids.GetValue(data)));
                ElroLia.CatalogItemDataClasses[] fetchData = ((ElroLia.CatalogItemDataClasses[])(this.fetchDataWith.GetValue(data)));
                string valueNotificationServerName = NotificationServerName.GetValue(data) as string;
                LogicBase.Components.Default.Security.ProxySecurityToken valueSecurityToken = ((LogicBase.Components.Default.Security.ProxySecurityToken)(data[_securityToken]));
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                string strResult = ResultVariableName;
                // The reply is stored before the null rule runs, so even a rejected null is
                // written into the variable.
                data[strResult] = resourceService.GetCatalogItemByIds(stringableIds, fetchData, valueNotificationServerName, valueSecurityToken);
                if (data[strResult] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                if (data[strResult] == null && !this.MethodCanReturnNull)
                {
                    // A disallowed null becomes an exception that is logged as an error when
                    // enabled, then logged again at debug level by the catch before it leaves Run.
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message at debug level and rethrows the original exception unchanged.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        // Declares the output variable as CatalogItem under the current ResultVariableName.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            List<LogicBase.Core.Data.DataDefinition> internalList = new List<LogicBase.Core.Data.DataDefinition>();
            internalList.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.CatalogItem), true));
            return internalList.ToArray();
        }

    }
    #endregion
    #region GetAllCatalogItems
    /// <summary>
    /// Workflow step that fetches all catalog items. Its only arguments are the
    /// CatalogItemDataClasses selection, the address and the token. Apart from the service call,
    /// the element types and the default result name, it follows GetAllCatalogsComponent.
    /// </summary>
    [Serializable]
    [ComponentCategory("Brareza.CMDB.Catalog")]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {"Others"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetAllCatalogItemsComponent : LogicBase.Core.AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
        #region Private Fields
        
        
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private string _securityToken;
        // Run casts this builder's value to CatalogItemDataClasses[] before the call.
        private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.CatalogItemDataClasses));
        private bool _canReturnNull = false;
        // Default name of the variable that receives the item list.
        private string _resultName = "GetAllCatalogItems_Result";
        
        #endregion

        #region Settings Category

        [PropertyIndex(1),
         DisplayName("Notification Server Address"),
         Category("NS Config"),
         VariableType(typeof(string), false)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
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
        #endregion

        #region Security Category

        // Only the variable name is stored. Run looks up the token itself in data and casts it to
        // ProxySecurityToken.
        [PropertyIndex(1), 
         Category("Authentication"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Input
        
        [Category("Input"),
         VariableType(typeof(ElroLia.CatalogItemDataClasses), true, false)]
        public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region Output
        
        // With the default false, a null reply from GetAllCatalogItems makes Run throw after
        // storing it.
        [Category("output")]
        public Boolean MethodCanReturnNull
        {
            get
            { 
                return this._canReturnNull; 
            }
            set
            {
                this._canReturnNull = value; 
            }
        }
        
        // The VariableType here and the DataDefinition in GetAddedData both use CatalogItem for
        // this variable.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), 
         Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), 
         Category("Output"), 
         VariableType(typeof(ElroLia.CatalogItem), true, true)]
        public string ResultVariableName
        {
            get
            { 
                return this._resultName; 
            }
            set
            {
                this._resultName = value; 
                this.IsValid(true);
            }
        }
        #endregion

        #region IValid Members
        // Returns the reasons of an empty list, so this class contributes none.
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
            LogicBase.Framework.InvalidReasonsList ednResult = new LogicBase.Framework.InvalidReasonsList();
            return ednResult.GetInvalidReasons();
        }
        #endregion

        #region IStorable members
        // Saves the same five keys as GetAllCatalogsComponent, since this step has no ids input.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Reading the token name may fail without stopping the load. The keys after it must be
            // present and of the expected types.
            try {
                this._securityToken = stream.GetString("_securityToken");
            } catch {
            }
            this.notificationServerName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        #endregion

        #region Run Member
        // Same steps as the other Run methods. A missing or wrongly typed token variable fails at
        // its cast and is logged at debug level before the rethrow.
        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                ElroLia.CatalogItemDataClasses[] fetchData = ((ElroLia.CatalogItemDataClasses[])(this.fetchDataWith.GetValue(data)));
                string valueNotificationServerName = NotificationServerName.GetValue(data) as string;
                LogicBase.Components.Default.Security.ProxySecurityToken valueSecurityToken = ((LogicBase.Components.Default.Security.ProxySecurityToken)(data[_securityToken]));
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                string strResult = ResultVariableName;
                // The reply goes into data first and is checked afterwards, so a null lands in the
                // variable whichever way MethodCanReturnNull is set.
                data[strResult] = resourceService.GetAllCatalogItems(fetchData, valueNotificationServerName, valueSecurityToken);
                if (data[strResult] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                if (data[strResult] == null && !this.MethodCanReturnNull)
                {
                    // Thrown only when the stored reply is null and nulls are not allowed.
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        // Declares one CatalogItem variable named by ResultVariableName, read when this method is
        // called.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            List<LogicBase.Core.Data.DataDefinition> internalList = new List<LogicBase.Core.Data.DataDefinition>();
            internalList.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.CatalogItem), true));
            return internalList.ToArray();
        }

    }
    #endregion
}



namespace ElroLia
{
    //DataHandlers for type InventoryRule

    public class InventoryRuleDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// With array true this returns an empty InventoryRule[]; otherwise it returns a new
        /// InventoryRule from its parameterless constructor, giving a variable of this type its
        /// starting value.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new InventoryRule[0];
            else
                return new InventoryRule();
        }

        /// <summary>
        /// Names the type this handler serves. CreateNew must build values of this same type.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(InventoryRule); }
        }
        /// <summary>
        /// False for every type, so this handler accepts no conversion into InventoryRule from
        /// another type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type Win32License

    public class Win32LicenseDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Returns an empty Win32License[] when an array is requested, otherwise a fresh
        /// Win32License.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new Win32License[0];
            else
                return new Win32License();
        }

        /// <summary>
        /// The served type, which must match what CreateNew returns.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(Win32License); }
        }
        /// <summary>
        /// No source type is accepted for conversion into Win32License.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type System

    public class SystemDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Gives an empty System[] for arrays or a new instance of the record type otherwise.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            // Inside namespace ElroLia the simple name System binds to the record type
            // ElroLia.System, not the root namespace, so any framework type written in this
            // namespace as System.X would be looked up on that type and would need
            // global::System.X instead.
            if (array)
                return new System[0];
            else
                return new System();
        }

        /// <summary>
        /// typeof(System) here is the record type ElroLia.System, for the same name-lookup reason
        /// noted in CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(System); }
        }
        /// <summary>
        /// Conversions into ElroLia.System are refused for every source type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type Asset

    public class AssetDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty Asset[] when an array is asked for, otherwise a new Asset.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new Asset[0];
            else
                return new Asset();
        }

        /// <summary>
        /// Served type, kept in line with CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(Asset); }
        }
        /// <summary>
        /// Rejects conversion from any type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type User

    public class UserDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty User[] or a new User, depending on the flag.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new User[0];
            else
                return new User();
        }

        /// <summary>
        /// Served type for User variables.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(User); }
        }
        /// <summary>
        /// No conversion into User is offered.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type PurchaseRequest

    public class PurchaseRequestDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty PurchaseRequest[] for arrays, otherwise a new PurchaseRequest.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new PurchaseRequest[0];
            else
                return new PurchaseRequest();
        }

        /// <summary>
        /// Served type, matching CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(PurchaseRequest); }
        }
        /// <summary>
        /// Every source type is refused.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type PurchaseOrder

    public class PurchaseOrderDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty PurchaseOrder[] or a new PurchaseOrder, depending on the flag.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new PurchaseOrder[0];
            else
                return new PurchaseOrder();
        }

        /// <summary>
        /// Served type for PurchaseOrder variables.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(PurchaseOrder); }
        }
        /// <summary>
        /// No conversion into PurchaseOrder.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type Invoice

    public class InvoiceDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Returns an empty Invoice[] or a new Invoice.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new Invoice[0];
            else
                return new Invoice();
        }

        /// <summary>
        /// Served type, matching CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(Invoice); }
        }
        /// <summary>
        /// Refuses every source type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type LeaseSchedule

    public class LeaseScheduleDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty LeaseSchedule[] for arrays, otherwise a new LeaseSchedule.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new LeaseSchedule[0];
            else
                return new LeaseSchedule();
        }

        /// <summary>
        /// Served type for LeaseSchedule variables.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(LeaseSchedule); }
        }
        /// <summary>
        /// No conversion into LeaseSchedule.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type AssociatedDocuments

    public class AssociatedDocumentsDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty AssociatedDocuments[] or a new AssociatedDocuments, depending on the flag.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new AssociatedDocuments[0];
            else
                return new AssociatedDocuments();
        }

        /// <summary>
        /// Served type, matching CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(AssociatedDocuments); }
        }
        /// <summary>
        /// Every source type is refused.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type BaseResource

    public class BaseResourceDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Returns an empty BaseResource[] or a new BaseResource.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new BaseResource[0];
            else
                return new BaseResource();
        }

        /// <summary>
        /// Served type for BaseResource variables.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(BaseResource); }
        }
        /// <summary>
        /// No conversion into BaseResource.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    //DataHandlers for type SoftwareLicense

    public class SoftwareLicenseDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty SoftwareLicense[] for arrays, otherwise a new SoftwareLicense.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new SoftwareLicense[0];
            else
                return new SoftwareLicense();
        }

        /// <summary>
        /// Served type, matching CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(SoftwareLicense); }
        }
        /// <summary>
        /// Refuses conversion from every type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
    /// <summary>
    /// Object handler for VARegistryItemType. The enum VARegistryItemTypeDataClasses is served by
    /// the separate simple handler below.
    /// </summary>
    public class VARegistryItemTypeDataHandler:LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler,
    LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty VARegistryItemType[] for arrays, otherwise a new instance.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new VARegistryItemType[0];
            else
                return new VARegistryItemType();
        }

        public override Type DataType
        {
            get { return typeof(VARegistryItemType); }
        }
        /// <summary>
        /// No conversion into VARegistryItemType is offered.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    /// Single-value handler for the enum VARegistryItemTypeDataClasses. It supplies default values
    /// and turns strings into enum values.
    /// </summary>
    public class VARegistryItemTypeDataClassesDataHandler:LogicBase.Core.Data.AbstractSimpleDataHandler,LogicBase.Core.Data.ISingleValueDataHandler,
    LogicBase.Core.Data.IDataHandler
    {
        public override Type DataType
        {
            get { return typeof(VARegistryItemTypeDataClasses); }
        }

        public override object CreateNew(bool array)
        {
            if (array)
            {
                // The element type is only known as a Type object here, so Array.CreateInstance
                // builds the zero-length VARegistryItemTypeDataClasses[].
                return Array.CreateInstance(DataType, 0);
            }
            else
            {
                // The default is the first entry of Enum.GetValues, which sorts members by
                // unsigned numeric value rather than by declaration order. An enum with no members
                // would make GetValue(0) throw IndexOutOfRangeException.
                return Enum.GetValues(DataType).GetValue(0);
            }
        }

        /// <summary>
        /// Lists string and the enum type itself as accepted sources; these two entries correspond
        /// to the two branches in Convert.
        /// </summary>
        public override Type[] ConvertFromTypes()
        {
            Type[] types = new Type[2];
            types[0] = typeof(string);
            types[1] = DataType;
            return types;
        }

        public override object Convert(object o)
        {
            // An enum value is returned as it is; anything else is turned into text and parsed. A
            // null argument fails at GetType with a NullReferenceException.
            if (o.GetType().IsEnum)
            {
                return o;
            }
            else
            {
                // This Enum.Parse overload is case-sensitive. It accepts a member name,
                // comma-separated names or a numeric string, and throws ArgumentException for
                // unknown text. For example, "0" yields the value 0 whether or not a member
                // defines it.
                return Enum.Parse(DataType, o.ToString());
            }
        }
    }
    /// <summary>
    /// Object handler for VirtualLicenseAgreement, paired with the enum handler for
    /// VirtualLicenseAgreementDataClasses below.
    /// </summary>
    public class VirtualLicenseAgreementDataHandler:LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler,
    LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty VirtualLicenseAgreement[] or a new instance, depending on the flag.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new VirtualLicenseAgreement[0];
            else
                return new VirtualLicenseAgreement();
        }

        public override Type DataType
        {
            get { return typeof(VirtualLicenseAgreement); }
        }
        /// <summary>
        /// Refuses conversion from every type.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    /// Enum handler for VirtualLicenseAgreementDataClasses, built the same way as the
    /// VARegistryItemTypeDataClasses handler.
    /// </summary>
    public class VirtualLicenseAgreementDataClassesDataHandler:LogicBase.Core.Data.AbstractSimpleDataHandler,LogicBase.Core.Data.ISingleValueDataHandler,
    LogicBase.Core.Data.IDataHandler
    {
        public override Type DataType
        {
            get { return typeof(VirtualLicenseAgreementDataClasses); }
        }

        public override object CreateNew(bool array)
        {
            if (array)
            {
                // Creates a zero-length array of the enum type through reflection, since the type
                // is held as a Type value.
                return Array.CreateInstance(DataType, 0);
            }
            else
            {
                // First value in unsigned numeric order becomes the default; an empty enum would
                // throw here.
                return Enum.GetValues(DataType).GetValue(0);
            }
        }

        /// <summary>
        /// Accepts string and VirtualLicenseAgreementDataClasses as source types for Convert.
        /// </summary>
        public override Type[] ConvertFromTypes()
        {
            Type[] types = new Type[2];
            types[0] = typeof(string);
            types[1] = DataType;
            return types;
        }

        /// <summary>
        /// An enum value passes through unchanged. Other input goes through ToString and
        /// Enum.Parse, so unknown names raise ArgumentException and null raises
        /// NullReferenceException.
        /// </summary>
        public override object Convert(object o)
        {
            if (o.GetType().IsEnum)
            {
                return o;
            }
            else
            {
                return Enum.Parse(DataType, o.ToString());
            }
        }
    }
    //DataHandlers for type Location

    public class LocationDataHandler : LogicBase.Core.Data.AbstractDataHandler,LogicBase.Core.Data.IMultipleValueDataHandler, LogicBase.Core.Data.IDataHandler
    {
        /// <summary>
        /// Empty Location[] for arrays, otherwise a new Location.
        /// </summary>
        public override Object CreateNew(Boolean array)
        {
            if (array)
                return new Location[0];
            else
                return new Location();
        }

        /// <summary>
        /// Served type for Location variables, matching CreateNew.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(Location); }
        }
        /// <summary>
        /// No source type is accepted for conversion into Location.
        /// </summary>
        protected override Boolean CanConvertFrom(Type type)
        {
            return false;
        }
    }
}
