/*
 * Sends a business owner for a service to ElroLia.ResourceService.SetBusinessOwnerForService as
 * one workflow step. Run resolves the service, the owner user, the notification server address and
 * a security token from the current data, then makes the call. No reply is stored, and
 * GetAddedData declares no new variables. The four settings are written and read back by key after
 * the base class state.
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
	/// Shares the category, image and property page layout of the other resource components.
	/// </summary>
	[Serializable]
    [ComponentCategory("Brareza.CMDB.Service")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings" )]
	public class  SetBusinessOwnerForServiceComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        /// <summary>
        /// Literal or variable. Run converts it with `as string`, so a non-string value is passed
        /// on as null.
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
        /// Names a workflow variable whose value Run casts to ProxySecurityToken; the token itself
        /// is not stored here.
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
        /// Cast directly to ElroLia.Service in Run, so a wrongly typed value throws
        /// InvalidCastException.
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

        #region businessOwner Property

        /// <summary>
        /// Resolved per run and cast to ElroLia.User. A null value passes the cast and is handed to
        /// the service as null.
        /// </summary>
        private VariableOrValueDataType _businessOwner = new VariableOrValueDataType(typeof(ElroLia.User));

        [Category("Input")]
        [VariableType(typeof(ElroLia.User))]
        public VariableOrValueDataType businessOwner
        {
            get { return _businessOwner; }
            set { _businessOwner = value; IsValid(true); }
        }

        #endregion businessOwner Property


        /// <summary>
        /// Checks to see if the component is valid
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // Returns an empty array because nothing is added to the list.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {

            // Base state goes first, then four keys. ReadFromStream must use the same names in its
            // base-first order.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_service", _service);
            stream.AddValue("_businessOwner", _businessOwner);

        }
        public override void ReadFromStream(ObjectReadStream stream)
        {

            base.ReadFromStream(stream);

            try
            {
                // A failure reading the token is ignored and the field keeps its prior value. The
                // other three reads are unguarded.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
            _businessOwner = (VariableOrValueDataType)stream.GetValue("_businessOwner", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // All four inputs are resolved from this run's data before the service object is
                // created, so a bad cast throws before any call is made.
                ElroLia.Service service1 = (ElroLia.Service)service.GetValue(data);                ElroLia.User businessOwner1 = (ElroLia.User)businessOwner.GetValue(data);                string notificationServerName1 = NotificationServerName.GetValue(data) as string;                ProxySecurityToken securityToken1 = (ProxySecurityToken)data[_securityToken];                ElroLia.ResourceService webservice;
                 
                // The call's outcome is not examined; only an exception from it reaches the catch
                // below.
                webservice = new ElroLia.ResourceService();                webservice.SetBusinessOwnerForService(service1, businessOwner1, notificationServerName1, securityToken1);
            }
            catch (Exception ex)
            {
                // Logs the failure's message at debug level and rethrows the original exception
                // with `throw;`.
                LogDebug(data, ex.Message);

                throw;
            }
        }       
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // An empty list, so this component adds no variables to the workflow data.
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();

            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
