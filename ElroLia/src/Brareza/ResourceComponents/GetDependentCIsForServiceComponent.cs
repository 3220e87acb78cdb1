/*
 * Wraps a single remote call as a workflow step. Run resolves a service, a notification server
 * address and a security token from the current data. It calls
 * ElroLia.ResourceService.GetDependentCIsForService and stores the reply under ResultVariableName.
 * GetAddedData announces that variable as ElroLia.Asset with its flag set to true, as the
 * VariableType attribute on ResultVariableName also does. The five settings are saved and restored
 * by key after the base state. MethodCanReturnNull chooses whether a null reply is accepted or
 * raised.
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
	/// Besides the page layout shared with the other resource components, this one shows a
	/// creation-time message about timeouts when a service has many CIs.
	/// </summary>
	[Serializable]
    [ComponentCategory("Brareza.CMDB.Service")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component may timeout if used with Service Types that return many CIs.")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings" )]
	public class  GetDependentCIsForServiceComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        /// <summary>
        /// Either a literal or a variable reference. Run reads it with `as string`, so a non-string
        /// value becomes null rather than throwing.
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
        /// Holds a variable name. At run time the entry under this name in the data is cast to
        /// ProxySecurityToken, so a missing or mistyped entry fails there.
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
        /// Resolved per run and cast straight to ElroLia.Service. A value of the wrong type throws
        /// InvalidCastException inside Run's try block.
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
        /// False by default, which makes a null reply an error. Its setter stores the value without
        /// calling IsValid.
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
        /// The variable Run writes and GetAddedData declares must share this name.
        /// StringNotEmptyRule requires it to be filled in, and the default is used until changed.
        /// </summary>
        private string	_resultName = "GetDependentCIsForService_Result";/// <summary>
		/// Gets or sets the ResultVariableName value.
		/// </summary>
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.Asset), true, true)]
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
            // The list stays empty, so no invalid reasons come from this override.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {

            // The base class writes first so that ReadFromStream, which also calls the base first,
            // finds the same layout. The keys below must match the ones read back.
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
                // Failures reading the token are swallowed, and _securityToken keeps its previous
                // value. The remaining reads are unguarded, so a failure there stops loading.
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


                // The service, address and token are taken from the current data on every call
                // rather than cached on the component.
                ElroLia.ResourceService webservice;                ElroLia.Service service1 = (ElroLia.Service)service.GetValue(data);                string notificationServerName1 = NotificationServerName.GetValue(data) as string;                ProxySecurityToken securityToken1 = (ProxySecurityToken)data[_securityToken];
                
                // The reply is written first and checked afterwards, so an accepted null still
                // overwrites any earlier value in ResultVariableName.
                webservice = new ElroLia.ResourceService();                data[ResultVariableName] = webservice.GetDependentCIsForService(service1, notificationServerName1, securityToken1);

                // When nulls are allowed, Run returns with the null already stored.
                if (data[ResultVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }

                // When nulls are not allowed, a null reply is logged only if error logging is
                // enabled, then thrown. The catch below adds a debug log of its message.
                if (data[ResultVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    if (IsErrorEnabled) LogError(data, ex);

                    throw (ex);
                }

            }
            catch (Exception ex)
            {
                // Logs the message of any failure, including a failed cast or a failed service
                // call, at debug level, then rethrows it unchanged with `throw;`.
                LogDebug(data, ex.Message);

                throw;
            }
        }       
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares the single output variable as ElroLia.Asset with flag true, which agrees with
        /// the VariableType attribute on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Asset), true));

            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
