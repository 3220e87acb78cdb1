/*
 * Asks ElroLia.ResourceService.GetTypeForComputer for the type of a single computer and stores the
 * ComputerType reply in a workflow variable. The computer input is a value-or-variable property
 * rather than an array builder, and the result is declared with a false flag where GetAllComputers
 * and GetAssetByIds pass true. Settings are saved and restored by key in WriteToStream and
 * ReadFromStream, and GetAddedData names the output for later steps. Run resolves the computer,
 * address and token from IData, makes one service call, writes the reply and then applies
 * MethodCanReturnNull.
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
	public class GetTypeForComputerComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
		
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
		/// Names the IData entry holding the token; the component stores only that name, never the
		/// token itself.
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
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Typed as ElroLia.Computer; Run casts the resolved value directly, so a value of another
		/// type throws before the service is called.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _computer = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Computer));
		[VariableType(typeof(ElroLia.Computer))]
		[Category("Input")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType computer {
			get { return _computer; }
			set {
				_computer = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Default false, so a null ComputerType reply is an error unless this is switched on.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		/// <summary>
		/// VariableType on this property uses false as its second argument, and GetAddedData passes
		/// false to DataDefinition to match.
		/// </summary>
		private string _resultName = "GetTypeForComputer_Result";
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(ElroLia.ComputerType), false, true)]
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
        /// Creates an empty InvalidReasonsList and returns its reasons; no rule is added in this
        /// override.
        /// </summary>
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
            // _computer is stored under its own key; ReadFromStream must request the identical key
            // to restore it.
            stream.AddValue("_computer", _computer);
        }

        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // If the token key cannot be read, the exception is swallowed and the other settings
            // still load; the later reads are unguarded.
            try{
	           _securityToken = stream.GetString("_securityToken");
            }catch{}
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _computer = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_computer", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        public override void Run(IData data) {
            try{
                ElroLia.Computer computer = (ElroLia.Computer)this.computer.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The token is fetched by name at run time, so the named variable must hold a
                // ProxySecurityToken when this step runs.
                ProxySecurityToken SecurityToken = (ProxySecurityToken) data[this._securityToken];
                global::ElroLia.ResourceService ws = new global::ElroLia.ResourceService();
                string result_Variable = this.ResultVariableName;
                System.Exception e;
                // The reply is written first and then checked; with MethodCanReturnNull true a
                // null reply simply leaves the variable null.
                data[result_Variable] = ws.GetTypeForComputer(computer, NotificationServerName, SecurityToken);

                if(data[result_Variable] == 
 null && MethodCanReturnNull){
                    return;
                }
                if(data[result_Variable] == 
 null && !MethodCanReturnNull) {
                    // Raised inside the try, so this exception is also debug-logged by the catch
                    // below before it leaves Run.
                    e = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, e);
                    throw e;
                }
            }
            catch (System.Exception exception) {
                // throw; rethrows the caught exception with its original stack trace after logging
                // its message.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData() {
            List<DataDefinition> items = new List<DataDefinition>();

            items.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.ComputerType), false));
            return items.ToArray();
        }

        #endregion
}
}
