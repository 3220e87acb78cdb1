/*
 * Wraps a call to ResourceService.GetCostCenterForLocation as a workflow step. It takes one
 * Location and puts the returned CostCenter into a workflow variable. The designer settings
 * (server address, token variable name, location input, null policy and result name) are saved and
 * restored through WriteToStream and ReadFromStream under matching keys. Run resolves the inputs
 * from the workflow data and calls the service. It writes the result, then enforces
 * MethodCanReturnNull. GetAddedData declares the result variable with the same CostCenter type
 * that the ResultVariableName attribute names.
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
    public class GetCostCenterForLocationComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Resolved to a string in Run through GetValue(data); nothing is set at construction.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Holds the name of the variable that carries the ProxySecurityToken, not the token
        // itself. It is null until configured.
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
        // The setter stores the variable name and then calls IsValid(true); the
        // NotificationServerName setter does not.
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

        // A single Location value or variable, not an array builder. Run casts what GetValue
        // returns straight to ElroLia.Location.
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

        // Defaults to false, which makes a null cost center a step failure.
        bool _canReturnNull = false;

	/// <summary>
	/// method can return null.
	/// </summary>
	[Category("output")]
	public bool MethodCanReturnNull
	{
		get{ return _canReturnNull;}
		set{ _canReturnNull=value;}
	}

        // GetAddedData reads this name at the time it is called, so renaming the result variable
        // renames the declared output.
        string _resultName = "GetCostCenterForLocation_Result";

        /// <summary>
        /// The variable name that will hold the output of the method
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(CostCenter), false, true)]
        [LogicBase.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        /// <summary>
        /// Run validation
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // Adds no checks of its own before returning the list's reasons.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }

        #region Serialization

        // The keys here pair one-to-one with those read in ReadFromStream; both sides must change
        // together.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_location", _location);
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

			// A missing or unreadable token entry is ignored, and the field keeps its previous
			// value. Every other read below throws on failure.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Run

        // Any exception inside the try block, including the null-result one, is logged at debug
        // level and rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {
                // Null passes the cast and is handed to the service unchanged; a value of another
                // type throws InvalidCastException.
                ElroLia.Location location_Value = (ElroLia.Location)location.GetValue(data);

                // Yields null instead of throwing if the resolved value is not a string.
                string Server = NotificationServerName.GetValue(data) as string;
				// Looks up the token variable by name and casts it; a wrongly typed value throws
				// InvalidCastException.
				LogicBase.Components.Default.Security.ProxySecurityToken SecurityTokenAsProxy = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService ResourceService_Service = new ElroLia.ResourceService();

                string Result_variable = ResultVariableName;
                // Stores the result before checking it, so a null stays in the variable even if
                // the step goes on to fail.
                data[Result_variable] = ResourceService_Service.GetCostCenterForLocation(location_Value, Server, SecurityTokenAsProxy);

                // Example: when the service returns null and MethodCanReturnNull is true, the step
                // returns here and the variable holds null.
                if ((data[Result_variable]==null) && MethodCanReturnNull)
                    return;

                // Only reached with a null result when nulls are not allowed.
                if ((data[Result_variable]==null) && !MethodCanReturnNull)
                {
                    Exception exception=new Exception("Null return is not allowed");
                    // Error logging depends on IsErrorEnabled. The debug log in the catch runs
                    // regardless.
                    if(IsErrorEnabled)LogError(data, exception);
                    throw exception;
                }

            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // Rethrowing with a bare throw keeps the original stack trace.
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
            List<DataDefinition> addedData = new List<DataDefinition>();
            // The type CostCenter and the false flag match the VariableType(typeof(CostCenter),
            // false, true) attribute on ResultVariableName.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(CostCenter), false));
            return addedData.ToArray();
        }

    }
}
