/*
 * Retrieves the manager of a department as a single-path workflow step, returning an ElroLia.User.
 * Run resolves the department and the notification server address from values or variables, and
 * takes a ProxySecurityToken from the variable whose name SecurityToken holds. It calls
 * GetManagerForDepartment on a new ResourceService and stores the user under ResultVariableName,
 * which GetAddedData also declares. WriteToStream and ReadFromStream persist the settings by key
 * after the base class state. If no manager comes back, Run throws unless MethodCanReturnNull is
 * on.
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
    /// The attributes list the component under the department category and gather its property
    /// categories onto Notification Server, Configuration and Advanced pages.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.CMDB.Department")]
    public class GetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IStorable Members
        // A literal address or a string variable, resolved against the process data in Run.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Department input; whatever it resolves to is cast to ElroLia.Department in Run.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        // False by default, so a null manager makes Run throw.
        private bool _canReturnNull = false;
        // Default output name, used by Run as the data key and by GetAddedData as the declared
        // variable.
        private string _resultName = "GetManagerForDepartment_Result";
        // Keeps a variable name; the ProxySecurityToken is fetched from the data by this name when
        // Run executes.
        private string _securityToken;


        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public VariableOrValueDataType NotificationServerName
        {

            get { return notificationServerName; }
            // No IsValid call here, unlike the department, token and result setters.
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
                // Revalidates as soon as a different token variable is chosen.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Department))]
        public VariableOrValueDataType department
        {
            get { return _department; }
            // Setting a new department source also revalidates.
            set { _department = value; IsValid(true); }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            // Read only by the null check in Run; true lets a null manager stand as the result.
            set { _canReturnNull = value; }
        }

        [Category("Output")]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.User), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }


        #region Validate
        // Nothing is added to the fresh list, so this method returns no reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();
            return retVal.GetInvalidReasons();
        }
        #endregion

        #region Public Functions

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes first; every key below must match the one ReadFromStream uses.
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
            // An exception here is discarded, so the token name keeps its prior value and the
            // other fields still load.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Values come back untyped and are cast to VariableOrValueDataType, so a stored value
            // of another type stops the load.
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
                // A null department passes the cast, but a value of the wrong type throws and is
                // handled by the catch below.
                ElroLia.Department deptObj = (ElroLia.Department)department.GetValue(data);
                // Yields null when the resolved address is not a string.
                string notificationServer = NotificationServerName.GetValue(data) as string;
                // Looks the configured name up in the data and casts the value straight to the
                // token type.
                LogicBase.Components.Default.Security.ProxySecurityToken _securityTokenObj = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService svc = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // The manager, or null, is stored before the check below, so a rejected null is
                // still left in the variable.
                data[varName] = svc.GetManagerForDepartment(deptObj, notificationServer, _securityTokenObj);
                // For example, a null manager with the flag false raises an exception, and the
                // same null with the flag true completes normally.
                if (data[varName] == null && MethodCanReturnNull == false)
                {
                    Exception exp = new Exception("Null return is not allowed");
                    // Logged as an error only when error logging is enabled; the catch logs the
                    // message at debug level regardless.
                    if (IsErrorEnabled) LogError(data, exp);
                    throw exp;
                }
            }
            catch (Exception exp)
            {
                LogDebug(data, exp.Message);
                // The bare throw preserves the stack trace, so service errors and null rejections
                // both propagate after the debug log.
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares one User variable named by the current ResultVariableName, matching the key Run
        // writes to.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retVal = new List<DataDefinition>();

            retVal.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false));

            return retVal.ToArray();
        }

        #endregion
    }
}
