/*
 * Sends dependent CIs for a service to ElroLia.ResourceService.SetDependentCIsForService as one
 * workflow step. Run resolves the service, the dependent CI value, the notification server address
 * and a security token from the current data, then makes the call. No result is stored, and
 * GetAddedData reports no new variables. WriteToStream and ReadFromStream keep the four settings
 * under matching keys after the base state.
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
	/// Category, image and page layout match the other resource components.
	/// </summary>
	[Serializable]
    [ComponentCategory("Brareza.CMDB.Service")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings" )]
	public class  SetDependentCIsForServiceComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        /// <summary>
        /// A literal or variable for the server address. Run's `as string` turns any non-string
        /// value into null.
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
        /// Holds a variable name. Run fetches that entry from the data and casts it to
        /// ProxySecurityToken.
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
        /// Run casts the resolved value straight to ElroLia.Service, throwing InvalidCastException
        /// on another type.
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

        #region dependentCIs Property

        /// <summary>
        /// Typed and cast as a single ElroLia.Asset in Run. A value of any other type makes that
        /// cast throw.
        /// </summary>
        private VariableOrValueDataType _dependentCIs = new VariableOrValueDataType(typeof(ElroLia.Asset));

        [Category("Input")]
        [VariableType(typeof(ElroLia.Asset))]
        public VariableOrValueDataType dependentCIs
        {
            get { return _dependentCIs; }
            set { _dependentCIs = value; IsValid(true); }
        }

        #endregion dependentCIs Property


        /// <summary>
        /// Checks to see if the component is valid
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // Nothing is added to the list, so no invalid reasons are reported here.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {

            // Writes the base state before the four keys below. ReadFromStream reads in the same
            // base-first order and must use identical key names.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_service", _service);
            stream.AddValue("_dependentCIs", _dependentCIs);

        }
        public override void ReadFromStream(ObjectReadStream stream)
        {

            base.ReadFromStream(stream);

            try
            {
                // Any failure reading the token is discarded, leaving the field as it was. The
                // later reads are not guarded.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
            _dependentCIs = (VariableOrValueDataType)stream.GetValue("_dependentCIs", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // The inputs are resolved and cast before the service object exists, so a type
                // mismatch fails without contacting the service.
                ElroLia.Service service1 = (ElroLia.Service)service.GetValue(data);                ElroLia.Asset dependentCIs1 = (ElroLia.Asset)dependentCIs.GetValue(data);                string notificationServerName1 = NotificationServerName.GetValue(data) as string;                ProxySecurityToken securityToken1 = (ProxySecurityToken)data[_securityToken];                ElroLia.ResourceService webservice;
                 
                // Nothing is read back from the call; success is assumed unless it throws.
                webservice = new ElroLia.ResourceService();                webservice.SetDependentCIsForService(service1, dependentCIs1, notificationServerName1, securityToken1);
            }
            catch (Exception ex)
            {
                // The message is logged at debug level, then `throw;` rethrows the same exception
                // with its stack.
                LogDebug(data, ex.Message);

                throw;
            }
        }       
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // Returns an empty array, since this step writes no variables.
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();

            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
