/*
 * Wraps a call to ResourceService.GetAllLocations as a workflow step. The properties set in the
 * designer are saved by WriteToStream and loaded back by ReadFromStream. When the step runs, Run
 * resolves the fetchDataWith array, the server address and the security token from the workflow
 * data. It then calls the service and stores the returned value under the variable name in
 * ResultVariableName. A null result either ends the step quietly or fails it, depending on
 * MethodCanReturnNull. GetAddedData declares that result variable so later steps can see it.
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
    public class GetAllLocationsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Holds either a literal address or a variable reference. Run turns it into a string
        // through GetValue(data).
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Holds the name of a workflow variable, not the token object itself. Run looks this name
        // up in the data and casts the value to ProxySecurityToken. It stays null until
        // configured.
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
        // Unlike the NotificationServerName setter, this setter calls IsValid(true) after storing
        // the name.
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

        // The element type is LocationDataClasses. Run casts the built value to
        // LocationDataClasses[], so any other element type fails there with InvalidCastException.
        ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LocationDataClasses));
	/// <summary>
	/// Parameter fetchDataWith
	/// </summary>
        [VariableType(typeof(LocationDataClasses), true)]
	[Category("Input")]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; IsValid(true); }
        }

        // Defaults to false, so a null service result fails the step unless this is switched on.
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

        // Default name of the output variable. GetAddedData declares whatever name this holds at
        // the moment it is called.
        string _resultName = "GetAllLocations_Result";

        /// <summary>
        /// The variable name that will hold the output of the method
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(Location), true, true)]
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
            // Adds no component-specific checks before returning the list's reasons.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }

        #region Serialization

        // Each key written here must match the key ReadFromStream asks for, or saved components
        // stop loading that value.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

			// Any failure reading the token is swallowed, and _securityToken keeps its previous
			// value (null on a fresh instance). The reads after this one are unguarded and let
			// exceptions through.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        #endregion

        #region Run

        // Every failure, including the null-result exception raised below, reaches the catch
        // block. There it is logged at debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // A null from GetValue passes the cast unchanged and goes to the service as is. A
                // value that is not a LocationDataClasses[] throws InvalidCastException.
                ElroLia.LocationDataClasses[] fetchDataWith_Value = (ElroLia.LocationDataClasses[])fetchDataWith.GetValue(data);

                // The as-cast turns a non-string value into null instead of throwing.
                string Server = NotificationServerName.GetValue(data) as string;
				// Indexes the data by the configured variable name. A value of another type throws
				// InvalidCastException here.
				LogicBase.Components.Default.Security.ProxySecurityToken SecurityTokenAsProxy = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                // A new service object is created on each run; nothing is kept between executions.
                ElroLia.ResourceService ResourceService_Service = new ElroLia.ResourceService();

                string Result_variable = ResultVariableName;
                // The result is written before the null check, so the output variable already
                // holds null even when the step then throws.
                data[Result_variable] = ResourceService_Service.GetAllLocations(fetchDataWith_Value, Server, SecurityTokenAsProxy);

                // When nulls are allowed, the step ends here with null left in the result
                // variable.
                if ((data[Result_variable]==null) && MethodCanReturnNull)
                    return;

                // A null result that reaches this check means MethodCanReturnNull is false.
                if ((data[Result_variable]==null) && !MethodCanReturnNull)
                {
                    Exception exception=new Exception("Null return is not allowed");
                    // The exception is logged as an error only when error logging is on. The catch
                    // below then logs its message again at debug level.
                    if(IsErrorEnabled)LogError(data, exception);
                    throw exception;
                }

            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw keeps the original stack trace for the caller.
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
            // The type Location and the true flag mirror the VariableType(typeof(Location), true,
            // true) attribute on ResultVariableName, so change both together.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(Location), true));
            return addedData.ToArray();
        }

    }
}
