/*
 * Calls ElroLia.ResourceService.GetAllComputers from a workflow step and stores the reply in a
 * workflow variable. Its configured properties hold the server address as a value or variable, the
 * name of a variable holding a ProxySecurityToken, the ComputerDataClasses array to fetch, the
 * result variable name and whether a null reply is accepted. WriteToStream and ReadFromStream
 * persist those settings under matching string keys, and GetAddedData declares the result variable
 * for later steps. Run resolves every input against the current IData, calls the service once,
 * writes the reply, then applies the null rule.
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
    [ComponentCategory("Brareza.CMDB.Computer")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class GetAllComputersComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
		
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
			get { return notificationServerName; }
			set {   notificationServerName = value; }
		}
		
		/// <summary>
		/// Holds a variable name, not the token itself; Run looks that name up in IData and casts
		/// the value to ProxySecurityToken, so a value of another type fails with an
		/// InvalidCastException.
		/// </summary>
		private string _securityToken;
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken {
			get { return _securityToken; }
			set {
				_securityToken = value;
				// This setter and the other input and output setters call IsValid(true) after
				// storing; the NotificationServerName and MethodCanReturnNull setters do not.
				IsValid(true);
			}
		}
		
		private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new LogicBase.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.ComputerDataClasses));
		[VariableType(typeof(ElroLia.ComputerDataClasses), true, false)]
		[Category("Input")]
		public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith {
			get { return _fetchDataWith; }
			set {
				_fetchDataWith = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// False by default: a null reply then makes Run throw; when true, the null stays in the
		/// result variable and Run returns normally.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		private string _resultName = "GetAllComputers_Result";
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(ElroLia.Computer), true, true)]
		[Category("Output")]
		public string ResultVariableName {
			get { return _resultName; }
			set {
				_resultName = value;
				IsValid(true);
			}
		}


        #region IValid Members

        /// <summary>
        /// Returns the reasons of a freshly built, empty InvalidReasonsList, so this override adds
        /// no reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasonsList = new InvalidReasonsList();


            return reasonsList.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);

            // Keys written here must match those ReadFromStream asks for; renaming one on only one
            // side loses that setting when a saved component is loaded.
            stream.AddValue("_securityToken",_securityToken);       
            stream.AddValue("notificationServerName",notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed read of the token name is swallowed and the field keeps its earlier value,
            // whereas failures in the reads below propagate.
            try{
	           _securityToken = stream.GetString("_securityToken");
            }catch{}
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = (LogicBase.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(LogicBase.Core.Data.DataTypes.ArrayBuilderDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        public override void Run(IData data) {
            try{
                ElroLia.ComputerDataClasses[] fetchDataWith = (ElroLia.ComputerDataClasses[])this.fetchDataWith.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken SecurityToken = (ProxySecurityToken) data[this._securityToken];
                global::ElroLia.ResourceService ws = new global::ElroLia.ResourceService();
                string result_Variable = this.ResultVariableName;
                System.Exception e;
                data[result_Variable] = ws.GetAllComputers(fetchDataWith, NotificationServerName, SecurityToken);

                // The reply is read back from IData for the null test. Example:
                // MethodCanReturnNull false and a null reply leave null in the variable, log an
                // error if IsErrorEnabled, and throw.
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
                // Every failure, the null-reply exception included, is logged at debug level by
                // its message and rethrown with throw; so its stack trace is kept.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData() {
            List<DataDefinition> items = new List<DataDefinition>();

            // The true flag matches the second VariableType argument on ResultVariableName; change
            // both together.
            items.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Computer), true));
            return items.ToArray();
        }

        #endregion
}
}
