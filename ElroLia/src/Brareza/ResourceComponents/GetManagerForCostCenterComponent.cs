/*
 * Asks ResourceService for the manager of one cost center and stores the returned value in the
 * process data under a configurable variable name. The cost center is given as a literal or
 * variable, alongside the notification server address and the name of the variable that holds the
 * security token. WriteToStream and ReadFromStream persist these settings. Run resolves them per
 * execution and applies the MethodCanReturnNull rule to the result. GetAddedData declares the
 * output as a single User rather than an array.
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
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.Cost Center")]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetManagerForCostCenterComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		 
        // Name of the process variable holding the token. Run indexes the data with it and casts
        // the value to ProxySecurityToken.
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

        // Address as literal or variable. A resolved value that is not a string reaches the
        // service as null through the as-cast.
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

	// The cost center whose manager is requested. Run resolves it against the data and casts it to
	// CostCenter, so a value of another type throws inside the try.
	private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(CostCenter));

	[Category("Input")]
	[VariableType(typeof(CostCenter))]
	public VariableOrValueDataType costCenter
	{
		get { return _costCenter; }
		set { _costCenter = value; this.IsValid(true); }
	}

	// Default false: a null manager makes Run throw. When true, Run returns normally and the
	// result variable holds null.
	private bool _canReturnNull = false;

	[Category("output")]
	public bool MethodCanReturnNull
	{
		get { return _canReturnNull; }
		set { _canReturnNull = value; }
	}


	 
	// Default output name, shared by Run and GetAddedData through the ResultVariableName property.
	private string _resultName = "GetManagerForCostCenter_Result";

	[Category("Output")]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[VariableType(typeof(User),false,true)]
	[StringNotEmptyRule("'Result Variable Name' must be supplied")]
	public string  ResultVariableName
	{
		get { return _resultName; }
		set { _resultName = value; this.IsValid(true); }
	}

        // Adds no reasons to the list, so this method reports nothing by itself.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();
            return l.GetInvalidReasons();
        }

        // Writes the cost center as its VariableOrValueDataType wrapper, so whether it is a
        // literal or a variable reference is kept across save and load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

		stream.AddValue("_securityToken", _securityToken);
			
		stream.AddValue("notificationServerName", notificationServerName);
			
		stream.AddValue("_canReturnNull", _canReturnNull);
			
		stream.AddValue("_resultName", _resultName);
			
		
		stream.AddValue("_costCenter", _costCenter);

        }




        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

                // Only the token read has a guard. A failure leaves the field unchanged, while
                // failures in the reads below abort loading.
                try { _securityToken = stream.GetString("_securityToken"); }
                catch { }
		notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");
		 _costCenter = (VariableOrValueDataType) stream.GetValue("_costCenter",typeof(VariableOrValueDataType));

        }



        public override void Run(IData data)
        {
            try
            {
		// Resolution happens on every execution, so a variable-based cost center picks up the
		// current value of that variable at this step.
		CostCenter costCenter = (CostCenter) this.costCenter.GetValue(data);
		string notificationServerNameResolved = NotificationServerName.GetValue(data) as string;
		// The key is the variable name, not the token. With SecurityToken set to "Auth",
		// data["Auth"] is read and cast.
		ProxySecurityToken	securityTokenResolved = ( ProxySecurityToken) data[this._securityToken];
		ResourceService    resourceService = new ResourceService();
			
		string ResultVariableName = this.ResultVariableName;
		data[ResultVariableName] = resourceService.GetManagerForCostCenter(costCenter,notificationServerNameResolved,securityTokenResolved);
		// deal with null return
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == true )
			return;
		// Null result with nulls disallowed: log as an error if IsErrorEnabled, then throw. The
		// catch below adds a debug entry with the same message.
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == false ){
			Exception ex = new Exception("Null return is not allowed");
			if ( this.IsErrorEnabled )
				LogError(data,ex);
			throw ex;
		}
    		}
    	       catch ( Exception er )
    	       {
    		       // Any failure is logged at debug level and rethrown unchanged with its stack
    		       // trace.
    		       LogDebug( data,  er.Message );
    		       throw;
    	       }
        }

        
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();

            
	// Declares a single User, not an array, matching the scalar User type on ResultVariableName.
	list.Add(new DataDefinition	(ResultVariableName,typeof(User),false));

            return list.ToArray();
        }


	}
}
