/*
 * Looks up the location of a department as a single-path workflow step and stores the returned
 * ElroLia.Location in the process data. Run resolves the department and the server address, which
 * can each be a value or a variable, and reads a ProxySecurityToken from the variable named by
 * SecurityToken. It calls GetLocationForDepartment on a fresh ResourceService and writes the
 * result under ResultVariableName. GetAddedData declares that variable for later steps. The
 * configuration survives save and load through keyed WriteToStream and ReadFromStream calls, with
 * the base class handled first. A null location throws unless MethodCanReturnNull allows it.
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
    /// The page attributes put NS Config and Authentication together on one page and Input and
    /// Output together on another, and the component is listed under the department category.
    /// </summary>
    [Serializable]	
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.CMDB.Department")]
    public class GetLocationForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IStorable Members
        // A fixed address or a string variable; Run resolves it against the data every time the
        // step executes.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // The department source, constrained to ElroLia.Department; Run casts the resolved value
        // to that type.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        // False by default, which makes a missing location an error.
        private bool _canReturnNull = false;
        // Default name of the output variable, shared by Run when it writes and by GetAddedData
        // when it declares.
        private string _resultName = "GetLocationForDepartment_Result";
        // Names a variable in the process data; the ProxySecurityToken itself is looked up from
        // that name only at run time.
        private string _securityToken;


        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public VariableOrValueDataType NotificationServerName
        {

            get { return notificationServerName; }
            // This setter skips the IsValid call that the other inputs make.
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
                // A new token variable name triggers revalidation straight away.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Department))]
        public VariableOrValueDataType department
        {
            get { return _department; }
            // Changing the department input also revalidates.
            set { _department = value; IsValid(true); }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            // Only Run's null check reads this flag; when it is true a null location is kept
            // instead of rejected.
            set { _canReturnNull = value; }
        }

        [Category("Output")]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.Location), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }


        #region Validate
        // A new InvalidReasonsList with nothing added, so the returned array is empty.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();
            return retVal.GetInvalidReasons();
        }
        #endregion

        #region Public Functions

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base writes its state first; the key strings below have to match those in
            // ReadFromStream exactly or the values will not load back.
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
            // A failed token read is swallowed, leaving the field unchanged, and the load carries
            // on with the other keys.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Each stored value is cast back to VariableOrValueDataType; a mismatched type fails
            // the load.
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
                // Null passes through this cast, but a resolved value of another type throws and
                // goes to the catch below.
                ElroLia.Department deptObj = (ElroLia.Department)department.GetValue(data);
                // A non-string value becomes null here rather than throwing.
                string notificationServer = NotificationServerName.GetValue(data) as string;
                // The configured name selects a process variable whose value must be a
                // ProxySecurityToken for the cast to succeed.
                LogicBase.Components.Default.Security.ProxySecurityToken _securityTokenObj = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService svc = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // Written before the check, so a null location is already stored under the result
                // name if the step then fails.
                data[varName] = svc.GetLocationForDepartment(deptObj, notificationServer, _securityTokenObj);
                // For example, when the service returns null and the flag is false the step
                // throws; when the flag is true it finishes with a null variable.
                if (data[varName] == null && MethodCanReturnNull == false)
                {
                    Exception exp = new Exception("Null return is not allowed");
                    // Error logging happens only when IsErrorEnabled is set; the debug log in the
                    // catch follows either way.
                    if (IsErrorEnabled) LogError(data, exp);
                    throw exp;
                }
            }
            catch (Exception exp)
            {
                LogDebug(data, exp.Message);
                // Rethrowing with a bare throw keeps the stack trace, so every failure still
                // reaches the caller after its message is logged at debug level.
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares a single Location variable under the current ResultVariableName, the same name
        // Run writes.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retVal = new List<DataDefinition>();

            retVal.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false));

            return retVal.ToArray();
        }

        #endregion
    }
}
