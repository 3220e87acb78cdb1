/*
 * Fetches the cost center of a department as a single-path workflow step and stores it in the
 * process data. Run resolves the department and the notification server address from fixed values
 * or variables, and reads a ProxySecurityToken from the variable named in SecurityToken. It then
 * passes all three to a new ElroLia.ResourceService and writes the returned CostCenter under
 * ResultVariableName. GetAddedData declares that same name and type so later steps can use the
 * variable. WriteToStream and ReadFromStream persist the configuration fields under string keys,
 * after the base class state. A null result makes Run throw unless MethodCanReturnNull is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Framework;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using Brareza.ResourceComponents;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// The join attributes group property categories onto pages: NS Config and Authentication share
    /// the Notification Server page, and Input and Output sit on the Configuration page.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.CMDB.Department")]
    public class GetCostCenterForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IStorable Members
        // Holds either a literal string or a reference to a string variable; Run resolves it
        // against the process data on each execution.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Typed as ElroLia.Department, so the designer offers a department value or variable; Run
        // casts whatever it resolves to that type.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        // Defaults to false, so a null service result makes Run throw until the flag is turned on.
        private bool _canReturnNull = false;
        // Run writes the result under this name and GetAddedData declares it, so the two stay in
        // step.
        private string _resultName = "GetCostCenterForDepartment_Result";
        // Stores the name of a process variable, not the token itself; Run looks this name up in
        // the data and casts the value to ProxySecurityToken.
        private string _securityToken;


        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public VariableOrValueDataType NotificationServerName
        {

            get { return notificationServerName; }
            // Unlike the other input setters, this one stores the value without calling IsValid.
            set { notificationServerName = value; }
        }

        [Category("Authentication")]
        [VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                // Validity is rechecked right after the variable name changes.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Department))]
        public VariableOrValueDataType department
        {
            get { return _department; }
            // Replacing the department source also triggers IsValid(true).
            set { _department = value; IsValid(true); }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            // Read only by Run's null check: false makes a null result throw, true lets the null
            // stay in the variable.
            set { _canReturnNull = value; }
        }

        [Category("Output")]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.CostCenter), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }


        #region Validate
        // Starts from an empty InvalidReasonsList and adds nothing, so this method returns an
        // empty array.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();
            return retVal.GetInvalidReasons();
        }
        #endregion

        #region Public Functions

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first, and each field follows under a key that
            // ReadFromStream must ask for with the same spelling.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_department", _department);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception while reading the token is discarded, so _securityToken keeps its
            // earlier value and the remaining fields are still read.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Each VariableOrValueDataType comes back as an object and is cast, so a stored value
            // of another type fails the load with a cast exception.
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _department = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion
        #endregion

        #region AbstractBaseProcessComponent Implementation

        public override void Run(IData data)
        {
            try
            {
                // A direct cast lets null through but throws InvalidCastException for any other
                // type; the catch below logs that exception and rethrows it.
                ElroLia.Department deptObj = (ElroLia.Department)department.GetValue(data);
                // The "as" operator yields null when the resolved value is not a string, and that
                // null is passed on to the service.
                string notificationServer = NotificationServerName.GetValue(data) as string;
                // Indexes the process data by the stored variable name and casts the value
                // directly to the token type.
                LogicBase.Components.Default.Security.ProxySecurityToken _securityTokenObj = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService svc = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // The result is stored before the null check, so a rejected null is already in the
                // variable when the exception is thrown.
                data[varName] = svc.GetCostCenterForDepartment(deptObj, notificationServer, _securityTokenObj);
                // For example, with a null result and MethodCanReturnNull false the step fails;
                // with the flag true the step completes and the variable holds null.
                if (data[varName] == null && MethodCanReturnNull == false)
                {
                    Exception exp = new Exception("Null return is not allowed");
                    // The rejection is logged as an error only when error logging is on, and the
                    // catch below also logs its message at debug level.
                    if (IsErrorEnabled) LogError(data, exp);
                    throw exp;
                }
            }
            catch (Exception exp)
            {
                LogDebug(data, exp.Message);
                // The bare throw keeps the original stack trace, so a service failure or a null
                // rejection reaches the caller after a debug log of its message.
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares one CostCenter variable under the current ResultVariableName, matching what Run
        // writes, so renaming the result changes the declared variable too.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retVal = new List<DataDefinition>();

            retVal.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.CostCenter), false));

            return retVal.ToArray();
        }

        #endregion
    }
}
