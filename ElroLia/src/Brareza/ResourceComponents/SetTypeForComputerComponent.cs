/*
 * Sends a computer and a ComputerType to ElroLia.ResourceService.SetTypeForComputer and produces
 * no workflow output. It shares the address and security-token properties of the other resource
 * components but has no result variable and no null-reply setting. WriteToStream and
 * ReadFromStream persist the address, token name, computer and type under string keys, and
 * GetAddedData returns an empty array, matching a Run that writes nothing back to IData.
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
	public class SetTypeForComputerComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
			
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
		/// Resolved with a direct cast in Run, so it must hold an ElroLia.Computer or the step
		/// fails before the call.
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
		/// The second input, passed unchanged as the type argument of SetTypeForComputer.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _type = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.ComputerType));
		[VariableType(typeof(ElroLia.ComputerType))]
		[Category("Input")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType type {
			get { return _type; }
			set {
				_type = value;
				IsValid(true);
			}
		}

        #region IValid Members

        /// <summary>
        /// The empty InvalidReasonsList means this override reports no invalid reasons.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasonsList = new InvalidReasonsList();


            return reasonsList.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);

            // Only the four settings this component uses are written; there are no _resultName or
            // _canReturnNull keys here.
            stream.AddValue("_securityToken",_securityToken);       
            stream.AddValue("notificationServerName",notificationServerName);
            stream.AddValue("_computer", _computer);
            stream.AddValue("_type", _type);
        }

        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // The token read is wrapped so a failure leaves _securityToken as it was; the value
            // reads after it are not wrapped.
            try{
	           _securityToken = stream.GetString("_securityToken");
            }catch{}
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _computer = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_computer", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _type = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_type", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        public override void Run(IData data) {
            try{
                // Both inputs are resolved from IData on each run, computer first and then type; a
                // bad cast on either stops Run before the service is reached.
                ElroLia.Computer computer = (ElroLia.Computer)this.computer.GetValue(data);
                ElroLia.ComputerType type = (ElroLia.ComputerType)this.type.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                ProxySecurityToken SecurityToken = (ProxySecurityToken) data[this._securityToken];
                global::ElroLia.ResourceService ws = new global::ElroLia.ResourceService();
                // Nothing from this call is stored; Run completes when it returns and fails only
                // if it throws.
                ws.SetTypeForComputer(computer, type, NotificationServerName, SecurityToken);
            }
            catch (System.Exception exception) {
                // Any exception is debug-logged by its message and rethrown with its stack trace
                // intact.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData() {
            // Returns an empty array, declaring no new variables to later steps.
            List<DataDefinition> items = new List<DataDefinition>();
            return items.ToArray();
        }

        #endregion
}
}
