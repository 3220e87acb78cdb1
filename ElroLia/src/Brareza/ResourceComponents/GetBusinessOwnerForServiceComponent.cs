/*
 * Wraps one remote call as a single-path workflow step. Run resolves a service, a notification
 * server address and a security token from the current workflow data. It passes them to
 * ElroLia.ResourceService.GetBusinessOwnerForService and stores the reply in the variable named by
 * ResultVariableName. GetAddedData declares that same variable as an ElroLia.User so later steps
 * can bind to it. WriteToStream and ReadFromStream persist the five settings under matching keys,
 * after the base class state. MethodCanReturnNull decides whether a null reply ends the step
 * quietly or is raised as an error.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Framework;

using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// The attributes file the component under Brareza.CMDB.Service and group property categories
	/// into pages: Input and Output go under Configuration, and NS Config and Authentication go
	/// under Notification Server.
	/// </summary>
	[Serializable]
    [ComponentCategory("Brareza.CMDB.Service")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings" )]
	public class  GetBusinessOwnerForServiceComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        /// <summary>
        /// Holds either a literal address or a variable reference. Run resolves it with GetValue
        /// and an `as string` conversion, so a non-string value reaches the service call as null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [PropertyIndex(1), Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }

        #region SecurityToken Property

        /// <summary>
        /// Stores the name of a workflow variable, not the token itself. Run looks this name up in
        /// the data and casts the entry to ProxySecurityToken.
        /// </summary>
        private String _securityToken;
		/// <summary>
		/// Gets or sets the SecurityToken value.
		/// </summary>
		[PropertyIndex(1), Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
		public String SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken = value;
                IsValid(true);
			}
		}

        #endregion SecurityToken Property

        #region service Property

        /// <summary>
        /// Typed as ElroLia.Service. Run casts the resolved value directly, so a value of another
        /// type throws InvalidCastException, which the catch in Run logs and rethrows.
        /// </summary>
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));

        [Category("Input")]
        [VariableType(typeof(ElroLia.Service))]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set { _service = value; IsValid(true); }
        }

        #endregion service Property

        #region MethodCanReturnNull Property

        /// <summary>
        /// Defaults to false, so a null reply counts as an error unless this is switched on. Unlike
        /// the input setters, this setter does not call IsValid.
        /// </summary>
        private bool _canReturnNull = false;/// <summary>
        /// Gets or sets the CanReturnNull value.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        #endregion MethodCanReturnNull Property

        #region ResultVariableName Property

        /// <summary>
        /// Names the data variable that Run writes and GetAddedData declares. The default applies
        /// until the designer changes it, and StringNotEmptyRule requires a value.
        /// </summary>
        private string	_resultName = "GetBusinessOwnerForService_Result";/// <summary>
		/// Gets or sets the ResultVariableName value.
		/// </summary>
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.User), false, true)]
		public  string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

        #endregion ResultVariableName Property


        /// <summary>
        /// Checks to see if the component is valid
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // Nothing is added to the list, so this override reports no invalid reasons of its
            // own.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {

            // Base state is written first, and ReadFromStream reads it back first in the same way.
            // Each field is then stored under a key that ReadFromStream must match exactly, or
            // saved components lose that setting.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_service", _service);

        }
        public override void ReadFromStream(ObjectReadStream stream)
        {

            base.ReadFromStream(stream);

            try
            {
                // If GetString throws, the exception is discarded and _securityToken keeps its
                // current value (null on a fresh instance). The reads below have no such guard, so
                // their failures propagate.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {


                // Inputs are resolved against this execution's data on every call, so no per-run
                // state is kept on the component.
                ElroLia.ResourceService webservice;                ElroLia.Service service1 = (ElroLia.Service)service.GetValue(data);                string notificationServerName1 = NotificationServerName.GetValue(data) as string;                ProxySecurityToken securityToken1 = (ProxySecurityToken)data[_securityToken];
                
                // The reply is stored before it is checked, so with MethodCanReturnNull set, a
                // null result still lands in ResultVariableName.
                webservice = new ElroLia.ResourceService();                data[ResultVariableName] = webservice.GetBusinessOwnerForService(service1, notificationServerName1, securityToken1);

                if (data[ResultVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }

                // Reached with a null reply only when MethodCanReturnNull is false. The error is
                // logged if error logging is enabled, then thrown into the catch below.
                if (data[ResultVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    if (IsErrorEnabled) LogError(data, ex);

                    throw (ex);
                }

            }
            catch (Exception ex)
            {
                // Every failure, including the null-reply exception above, is logged at debug
                // level and then rethrown with `throw;`, which keeps the original stack.
                LogDebug(data, ex.Message);

                throw;
            }
        }       
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Returns one definition for ResultVariableName typed as ElroLia.User. Its flag is false,
        /// matching the second argument of the VariableType attribute on that property.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false));

            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
