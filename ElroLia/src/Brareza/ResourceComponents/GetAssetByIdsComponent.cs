/*
 * Calls ElroLia.ResourceService.GetAssetByIds for a set of asset identifiers and stores the reply
 * in a workflow variable. Both the Guid array of ids and the AssetDataClasses array come from
 * array-builder properties, while the server address may be a literal or a variable and the
 * security token is named by a variable. Persistence goes through WriteToStream and ReadFromStream
 * with shared string keys, and GetAddedData exposes the result variable name to later steps. Run
 * resolves all inputs from the IData it receives, calls the service once per execution and
 * enforces the null rule afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using System.Drawing.Design;
using LogicBase.Components.Default.Security;
using System.Xml.Serialization;

namespace Brareza.ResourceComponents
{
    [ComponentCategory("Brareza.CMDB.Asset")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class GetAssetByIdsComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
		
		/// <summary>
		/// Run resolves this with GetValue and an as-cast, so a non-string value yields a null
		/// address instead of an exception.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
			get { return notificationServerName; }
			set {   notificationServerName = value; }
		}
		
		private string _securityToken;
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken {
			get { return _securityToken; }
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Built as a Guid array; Run casts GetValue's result to Guid[], so an array of any other
		/// element type fails the cast.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _ids = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));
		[VariableType(typeof(Guid), true, false)]
		[Category("Input")]
		public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType ids {
			get { return _ids; }
			set {
				_ids = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// The chosen AssetDataClasses are passed through unchanged as the second argument of
		/// GetAssetByIds.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.AssetDataClasses));
		[VariableType(typeof(ElroLia.AssetDataClasses), true, false)]
		[Category("Input")]
		public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith {
			get { return _fetchDataWith; }
			set {
				_fetchDataWith = value;
				IsValid(true);
			}
		}
		
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		/// <summary>
		/// Default name of the output variable; GetAddedData declares whatever name is set here,
		/// and Run writes to the same slot.
		/// </summary>
		private string _resultName = "GetAssetByIds_Result";
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(ElroLia.Asset), true, true)]
		[Category("Output")]
		public string ResultVariableName {
			get { return _resultName; }
			set {
				_resultName = value;
				IsValid(true);
			}
		}


        #region IValid Members

        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasonsList = new InvalidReasonsList();


            return reasonsList.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken",_securityToken);       
            stream.AddValue("notificationServerName",notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            // Besides the keys common to these components, _ids and _fetchDataWith carry the two
            // array inputs; ReadFromStream reads them back by the same names.
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Only the token read is guarded: if it fails, _securityToken keeps its earlier value
            // and loading goes on.
            try{
	           _securityToken = stream.GetString("_securityToken");
            }catch{}
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_ids", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType));
            _fetchDataWith = (LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        public override void Run(IData data) {
            try{
                // Inputs are resolved on every run from the current IData, so values set by
                // earlier steps are used.
                Guid[] ids = (Guid[])this.ids.GetValue(data);
                ElroLia.AssetDataClasses[] fetchDataWith = (ElroLia.AssetDataClasses[])this.fetchDataWith.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken SecurityToken = (ProxySecurityToken) data[this._securityToken];
                // A new service object is built for each run and is not kept after Run ends.
                global::ElroLia.ResourceService ws = new global::ElroLia.ResourceService();
                string result_Variable = this.ResultVariableName;
                System.Exception e;
                data[result_Variable] = ws.GetAssetByIds(ids, fetchDataWith, NotificationServerName, SecurityToken);

                // The two checks test the stored value, not the call: a null reply returns quietly
                // when MethodCanReturnNull is true and otherwise is logged (if IsErrorEnabled) and
                // thrown.
                if(data[result_Variable] == 
 null && MethodCanReturnNull){
                    return;
                }
                if(data[result_Variable] == 
 null && !MethodCanReturnNull) {
                    e = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, e);
                    throw e;
                }
            }
            catch (System.Exception exception) {
                // The catch logs the message at debug level and rethrows, so errors raised inside
                // the try, including the null-reply exception, reach the caller unchanged.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData() {
            List<DataDefinition> items = new List<DataDefinition>();

            // Declares the result as Asset with the true flag, mirroring
            // VariableType(typeof(ElroLia.Asset), true, true) on ResultVariableName.
            items.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Asset), true));
            return items.ToArray();
        }

        #endregion
}
}
