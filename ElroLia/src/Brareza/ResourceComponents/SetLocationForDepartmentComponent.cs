/*
 * Assigns a location to a department as a single-path workflow step. Run resolves the department,
 * the location and the notification server address, each from a value or a variable, and reads a
 * ProxySecurityToken from the variable named by SecurityToken. It hands them to
 * SetLocationForDepartment on a fresh ResourceService, and no value is kept afterwards.
 * GetAddedData accordingly declares nothing. Configuration is saved and restored by key in
 * WriteToStream and ReadFromStream, with the base class first.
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
    /// The component is listed under the department category, and its property categories are
    /// joined onto Notification Server, Configuration and Advanced pages.
    /// </summary>
    [Serializable]	
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.CMDB.Department")]
    public class SetLocationForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IStorable Members
        // Either a literal or a string variable; Run resolves it on each execution.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // The department to change, cast to ElroLia.Department when Run resolves it.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        // The location to assign, typed and cast as ElroLia.Location.
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(ElroLia.Location));
        // Stores the name of a variable, from which Run reads the token object.
        private string _securityToken;


        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public VariableOrValueDataType NotificationServerName
        {

            get { return notificationServerName; }
            // No IsValid call on this setter, unlike the other inputs.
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
                // Changing the token variable name revalidates at once.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Department))]
        public VariableOrValueDataType department
        {
            get { return _department; }
            // A new department source also revalidates.
            set { _department = value; IsValid(true); }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Location))]
        public VariableOrValueDataType location
        {
            get { return _location; }
            // Replacing the location source revalidates too.
            set { _location = value; IsValid(true); }
        }

       
        #region Validate
        // The new list gets no entries, so the result is an empty array.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();
            return retVal.GetInvalidReasons();
        }
        #endregion

        #region Public Functions

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first; each of the four keys below must be spelled the
            // same in ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_department", _department);
            stream.AddValue("_location", _location);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Exceptions from the token read are dropped, so the field keeps its old value and the
            // remaining reads go ahead.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Values are cast back to VariableOrValueDataType, and a mismatched stored type fails
            // the load.
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _department = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _location = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion
        #endregion

        #region AbstractBaseProcessComponent Implementation

        public override void Run(IData data)
        {
            try
            {
                // Null passes these casts, while a wrongly typed value throws and goes to the
                // catch below.
                ElroLia.Department deptObj = (ElroLia.Department)department.GetValue(data);
                ElroLia.Location locationObj = (ElroLia.Location)location.GetValue(data);
                // The "as" operator gives null for a non-string address instead of throwing.
                string notificationServer = NotificationServerName.GetValue(data) as string;
                // Looks up the configured variable name in the data and casts its value directly
                // to ProxySecurityToken.
                LogicBase.Components.Default.Security.ProxySecurityToken _securityTokenObj = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService svc = new ElroLia.ResourceService();
                // No return value is kept, so the step counts as done whenever this call does not
                // throw.
                svc.SetLocationForDepartment(deptObj, locationObj, notificationServer, _securityTokenObj);
            }
            catch (Exception exp)
            {
                LogDebug(data, exp.Message);
                // The bare throw preserves the stack trace, so each failure is logged at debug
                // level and still reaches the caller.
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Returns an empty array, since this step adds no variables to the process data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retVal = new List<DataDefinition>();

            return retVal.ToArray();
        }

        #endregion
    }
}
