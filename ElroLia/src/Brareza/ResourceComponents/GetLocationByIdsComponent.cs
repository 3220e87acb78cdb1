/*
 * Wraps a call to ResourceService.GetLocationByIds as a workflow step. It sends a Guid array of
 * ids and an array of LocationDataClasses, and stores what comes back in a workflow variable.
 * WriteToStream and ReadFromStream persist the designer settings under paired keys, including both
 * array builders. Run resolves each input from the workflow data. It passes them in the order ids,
 * fetchDataWith, server, token, then applies the MethodCanReturnNull rule to the stored result.
 * GetAddedData declares the result variable with the Location type and flag used on
 * ResultVariableName, so those two places must stay in step.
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
    public class GetLocationByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Either a fixed address or a variable reference, turned into a string by GetValue(data)
        // in Run.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Stores a variable name; the ProxySecurityToken itself is fetched from the workflow data
        // by this name in Run. Null until set.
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
        // Setting the token name calls IsValid(true); setting NotificationServerName does not.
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

        // Builds the Guid array that Run casts to System.Guid[]. An element type other than Guid
        // would make that cast throw InvalidCastException.
        ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
	/// <summary>
	/// Parameter ids
	/// </summary>
        [VariableType(typeof(Guid), true)]
	[Category("Input")]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set { _ids = value; IsValid(true); }
        }

        // Second array input. Run passes it to the service after ids, and casts it to
        // LocationDataClasses[].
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

        // False by default, so a null lookup result fails the step.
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

        // Default output variable name. GetAddedData uses the current value, not this default.
        string _resultName = "GetLocationByIds_Result";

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
            // No component-specific checks are added here.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }

        #region Serialization

        // Keys must match those in ReadFromStream. For example, renaming "_ids" on one side only
        // would break loading of saved components.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

			// Only this read is guarded. A failure leaves _securityToken at its earlier value
			// (null for a fresh instance), while the other reads let their exceptions through.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        #endregion

        #region Run

        // All failures below, the null-result one included, are logged at debug level in the catch
        // and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // Null from GetValue passes the cast; a value that is not a Guid[] throws
                // InvalidCastException.
                System.Guid[] ids_Value = (System.Guid[])ids.GetValue(data);
                // Resolved the same way as ids. Each input is evaluated separately against the
                // same data.
                ElroLia.LocationDataClasses[] fetchDataWith_Value = (ElroLia.LocationDataClasses[])fetchDataWith.GetValue(data);

                // The as-cast makes a non-string value null instead of throwing.
                string Server = NotificationServerName.GetValue(data) as string;
				// Indexes the data by the configured variable name and casts the value. A
				// non-token value throws InvalidCastException.
				LogicBase.Components.Default.Security.ProxySecurityToken SecurityTokenAsProxy = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                // A fresh service object is created on each run.
                ElroLia.ResourceService ResourceService_Service = new ElroLia.ResourceService();

                string Result_variable = ResultVariableName;
                // The argument order matters: ids first, then fetchDataWith, then server and
                // token. The result is written to the data before any null check.
                data[Result_variable] = ResourceService_Service.GetLocationByIds(ids_Value, fetchDataWith_Value, Server, SecurityTokenAsProxy);

                // With nulls allowed, the step ends here and leaves null in the result variable.
                if ((data[Result_variable]==null) && MethodCanReturnNull)
                    return;

                // A null result reaching this point means nulls are not allowed.
                if ((data[Result_variable]==null) && !MethodCanReturnNull)
                {
                    Exception exception=new Exception("Null return is not allowed");
                    // Logged as an error only if IsErrorEnabled; the catch adds a debug entry as
                    // well.
                    if(IsErrorEnabled)LogError(data, exception);
                    throw exception;
                }

            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw passes the original exception up with its stack trace intact.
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
            // The type Location and the true flag match the VariableType(typeof(Location), true,
            // true) attribute on ResultVariableName.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(Location), true));
            return addedData.ToArray();
        }

    }
}
