/*
 * Assigns a cost center to a department as a single-path workflow step. Run resolves the
 * department, the cost center and the server address from fixed values or variables, and fetches a
 * ProxySecurityToken from the variable named in SecurityToken. It passes them to
 * SetCostCenterForDepartment on a new ResourceService, and no result is stored. GetAddedData
 * therefore declares no variables. The settings are persisted by key through WriteToStream and
 * ReadFromStream, after the base class state.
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
    /// The attributes put the component in the department category and join NS Config with
    /// Authentication, and Input with Output, on shared property pages.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.CMDB.Department")]
    public class SetCostCenterForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IStorable Members
        // A literal address or string variable, resolved afresh in each Run.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // The department to update; Run casts the resolved value to ElroLia.Department.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        // The cost center to assign, constrained to ElroLia.CostCenter and cast to that type in
        // Run.
        private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(ElroLia.CostCenter));
        // Holds a variable name; the token object is read from the data under this name at run
        // time.
        private string _securityToken;


        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public VariableOrValueDataType NotificationServerName
        {

            get { return notificationServerName; }
            // The address setter alone does not call IsValid.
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
                // Revalidates right after the token variable name changes.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Department))]
        public VariableOrValueDataType department
        {
            get { return _department; }
            // A new department source triggers revalidation.
            set { _department = value; IsValid(true); }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.CostCenter))]
        public VariableOrValueDataType costCenter
        {
            get { return _costCenter; }
            // A new cost center source also triggers revalidation.
            set { _costCenter = value; IsValid(true); }
        }

       
        #region Validate
        // Returns an empty array, because nothing is added to the new list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();
            return retVal.GetInvalidReasons();
        }
        #endregion

        #region Public Functions

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state first, then four fields whose keys must match those ReadFromStream reads.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_department", _department);
            stream.AddValue("_costCenter", _costCenter);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored, leaving the previous value, and the other three keys
            // are still read.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Each value is cast back to VariableOrValueDataType, so a stored value of another
            // type fails the load.
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _department = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            _costCenter = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_costCenter", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion
        #endregion

        #region AbstractBaseProcessComponent Implementation

        public override void Run(IData data)
        {
            try
            {
                // Both casts let null through but throw on a value of the wrong type, which the
                // catch below logs and rethrows.
                ElroLia.Department deptObj = (ElroLia.Department)department.GetValue(data);
                ElroLia.CostCenter costCenterObj = (ElroLia.CostCenter)costCenter.GetValue(data);
                // Becomes null when the resolved address is not a string.
                string notificationServer = NotificationServerName.GetValue(data) as string;
                // The configured name picks the process variable, and its value is cast directly
                // to ProxySecurityToken.
                LogicBase.Components.Default.Security.ProxySecurityToken _securityTokenObj = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                ElroLia.ResourceService svc = new ElroLia.ResourceService();
                // The call returns nothing that is kept, so the step succeeds whenever the service
                // does not throw.
                svc.SetCostCenterForDepartment(deptObj,costCenterObj, notificationServer, _securityTokenObj);
            }
            catch (Exception exp)
            {
                LogDebug(data, exp.Message);
                // The bare throw keeps the stack trace; every failure is logged at debug level and
                // passed on to the caller.
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // This step creates no output, so the list stays empty and an empty array is returned.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retVal = new List<DataDefinition>();

            return retVal.ToArray();
        }

        #endregion
    }
}
