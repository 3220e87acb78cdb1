/*
 * Assigns a user as the manager of a department through ResourceService and adds nothing to the
 * process data. The department and the manager are each given as a literal or a variable. The
 * notification server address and the security token variable name are set in the designer.
 * WriteToStream and ReadFromStream persist these four settings. Run resolves them on each
 * execution and makes one service call.
 */
using ElroLia;

namespace Brareza.ResourceComponents
{
	using LogicBase.Core;
	using Alvovio.Workflow.Core;
	using LogicBase.Framework;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.TypeEditors;
	using System.ComponentModel;
	using System;
	using LogicBase.Components.Default.Security;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core.Data.DataTypes;
	using System.Collections.Generic;
	
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Department")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		 
        // Holds the variable name, not the token. Run looks it up in the data and casts the value
        // to ProxySecurityToken.
        private	string _securityToken;

        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get { return _securityToken; }
            set { _securityToken = value; this.IsValid(true); }
        }

        // Resolved per run. The as-cast in Run sends null to the service when the value is not a
        // string.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

       [Category("NS Config")]
       [PropertyIndex(1)]
       [DisplayName("Notification Server Address")]
       [VariableType(typeof(string), false)]
       public VariableOrValueDataType NotificationServerName
       {
           get { return notificationServerName; }
           set { notificationServerName = value; }
       }

	// Department to update. Run casts its resolved value to Department, so a value of another type
	// throws inside the try and is logged and rethrown.
	private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(Department));

	[Category("Input")]
	[VariableType(typeof(Department))]
	public VariableOrValueDataType department
	{
		get { return _department; }
		set { _department = value; this.IsValid(true); }
	}

	// User to assign as manager. It is resolved and cast the same way as the department, just
	// before the service call.
	private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(User));

	[Category("Input")]
	[VariableType(typeof(User))]
	public VariableOrValueDataType manager
	{
		get { return _manager; }
		set { _manager = value; this.IsValid(true); }
	}


        // Returns the reasons of a fresh list with none added, so this method performs no checks
        // itself.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();
            return l.GetInvalidReasons();
        }

        // Only four settings follow the base data. There is no result name or null flag because
        // this step produces no output variable.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

		stream.AddValue("_securityToken", _securityToken);
			
		stream.AddValue("notificationServerName", notificationServerName);
			
		
		stream.AddValue("_department", _department);
			
		stream.AddValue("_manager", _manager);

        }




        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

                // A failed token read is ignored and the field keeps its current value. The
                // department and manager reads are unguarded.
                try { _securityToken = stream.GetString("_securityToken"); }
                catch { }
		notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
		 _department = (VariableOrValueDataType) stream.GetValue("_department",typeof(VariableOrValueDataType));
		 _manager = (VariableOrValueDataType) stream.GetValue("_manager",typeof(VariableOrValueDataType));

        }



        public override void Run(IData data)
        {
            try
            {
		// Department is resolved before manager, so if the department cast fails, the manager is
		// never resolved.
		Department department = (Department) this.department.GetValue(data);
		User manager = (User) this.manager.GetValue(data);
		string notificationServerNameResolved = NotificationServerName.GetValue(data) as string;
		ProxySecurityToken	securityTokenResolved = ( ProxySecurityToken) data[this._securityToken];
		ResourceService    resourceService = new ResourceService();
			
		// Nothing the call returns is stored and no null check follows, unlike the getter
		// components.
		resourceService.SetManagerForDepartment(department,manager,notificationServerNameResolved,securityTokenResolved);
    		}
    	       catch ( Exception er )
    	       {
    		       // Logs the message of any failure at debug level and rethrows it with its stack
    		       // trace intact.
    		       LogDebug( data,  er.Message );
    		       throw;
    	       }
        }

        
        // Returns an empty array, since Run writes no variable into the data.
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();

            

            return list.ToArray();
        }


	}
}
