/*
 * Wraps a call to ResourceService.SetCostCenterForLocation as a workflow step. It sends a Location
 * and a CostCenter to the service and produces no output variable. WriteToStream and
 * ReadFromStream persist the server address, the token variable name and the two inputs under
 * paired keys. Run resolves those values from the workflow data and makes the call. It logs any
 * exception at debug level and rethrows it. GetAddedData returns an empty array, which declares no
 * variables for later steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using PropertySheets = LogicBase.Core.PropertySheets;
using System.ComponentModel;
using ElroLia;

namespace Brareza.ResourceComponents
{
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.Location")]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    public class SetCostCenterForLocationComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Resolved to a string through GetValue(data) in Run.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // The name of the variable holding the ProxySecurityToken, not the token itself; null
        // until configured.
        string _securityToken = null;

        /// <summary>
        /// The location of the Notification Server
        /// </summary>
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(String), (bool)false)]
        [PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
        // The setter stores the name and then calls IsValid(true).
        [PropertySheets.PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Authentication")]
        public string SecurityToken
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

        // First service argument. Run casts its resolved value to ElroLia.Location.
        VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
	/// <summary>
	/// Parameter location
	/// </summary>
        [VariableType(typeof(Location))]
	[Category("Input")]
        public VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; IsValid(true); }
        }

        // Second service argument. Run casts its resolved value to ElroLia.CostCenter.
        VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(CostCenter));
	/// <summary>
	/// Parameter costCenter
	/// </summary>
        [VariableType(typeof(CostCenter))]
	[Category("Input")]
        public VariableOrValueDataType costCenter
        {
            get { return _costCenter; }
            set { _costCenter = value; IsValid(true); }
        }

        /// <summary>
        /// Run validation
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // No component-specific checks are added before the list's reasons are returned.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }

        #region Serialization

        // Unlike the Get components, this writes no null-policy or result-name entries because the
        // step has no output. Keys must match ReadFromStream.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_location", _location);
            stream.AddValue("_costCenter", _costCenter);
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

			// A failed token read is ignored, keeping the field's prior value; the reads after it
			// are not guarded.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
            _costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Run

        // There is no result and no null check. Whatever the service throws is logged at debug
        // level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // A null resolved value passes the cast and goes to the service; a wrongly typed
                // value throws InvalidCastException.
                ElroLia.Location location_Value = (ElroLia.Location)location.GetValue(data);
                ElroLia.CostCenter costCenter_Value = (ElroLia.CostCenter)costCenter.GetValue(data);

                // Becomes null instead of throwing if the resolved value is not a string.
                string Server = NotificationServerName.GetValue(data) as string;

				// Looks up the token by the configured variable name and casts it; a non-token
				// value throws InvalidCastException.
				LogicBase.Components.Default.Security.ProxySecurityToken SecurityTokenAsProxy = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService ResourceService_Service = new ElroLia.ResourceService();
                // The call's return value, if any, is not kept, and nothing is written to the
                // workflow data.
                ResourceService_Service.SetCostCenterForLocation(location_Value, costCenter_Value, Server, SecurityTokenAsProxy);

            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        #endregion


        /// <summary>
        /// returns the variables that the user has added in this component.
        /// </summary>
        /// <returns>array of added variables</returns>
        public DataDefinition[] GetAddedData()
        {
            // Nothing is added, so the returned array is empty and the step declares no variables.
            List<DataDefinition> addedData = new List<DataDefinition>();
            return addedData.ToArray();
        }

    }
}
