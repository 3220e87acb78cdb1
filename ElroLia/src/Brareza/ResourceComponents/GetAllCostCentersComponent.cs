/*
 * Fetches every cost center from ResourceService and stores the answer in the process data under a
 * configurable variable name. Designer properties hold the inputs: the name of the variable that
 * holds the security token, a notification server address given as a literal or a variable, and an
 * array builder of CostCenterDataClasses values. WriteToStream and ReadFromStream persist these
 * settings. Run resolves them against the current IData on each execution, and GetAddedData tells
 * the designer which variable Run adds.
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
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.Cost Center")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetAllCostCentersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		 
        // Holds the name of a process variable, not the token itself. Run looks that name up in
        // the data and casts what it finds to ProxySecurityToken.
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

        // Holds either a literal address or a variable reference. Run resolves it on each
        // execution and passes null on when the resolved value is not a string, because it uses an
        // as-cast.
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
 		

	 
	// Builds an array of CostCenterDataClasses values at run time. Run casts the array to
	// CostCenterDataClasses[] and passes it to the service as is.
	private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(CostCenterDataClasses));

	[VariableType(typeof  (CostCenterDataClasses),true,false)]
	[Category("Input")]
	public ArrayBuilderDataType fetchDataWith
	{
		get { return _fetchDataWith;}
		set{ _fetchDataWith = value; this.IsValid(true);}
	}
		
	// Decides what a null service result means. With true, Run returns and leaves the result
	// variable null. With the default false, Run throws.
	private bool _canReturnNull = false;

	[Category("output")]
	public bool MethodCanReturnNull
	{
		get { return _canReturnNull; }
		set { _canReturnNull = value; }
	}


	 
	// Default name under which Run stores the result and GetAddedData declares the output. Both
	// read the ResultVariableName property, so changing it moves both together.
	private string _resultName = "GetAllCostCenters_Result";

	[Category("Output")]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[VariableType(typeof(CostCenter),true,true)]
	[StringNotEmptyRule("'Result Variable Name' must be supplied")]
	public string  ResultVariableName
	{
		get { return _resultName; }
		set { _resultName = value; this.IsValid(true); }
	}

        // No reasons are added before returning, so this override adds no checks of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();
            return l.GetInvalidReasons();
        }

        // Each key written here is read back under the same key in ReadFromStream. Renaming a key
        // on only one side would stop saved settings from loading.
        public override void WriteToStream(ObjectWriteStream stream)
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

                // Only this read is guarded. If it fails, the token name keeps its current value
                // and the remaining reads still run.
                try { _securityToken = stream.GetString("_securityToken"); }
                catch { }
		notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");
		 _fetchDataWith = (ArrayBuilderDataType) stream.GetValue("_fetchDataWith",typeof(ArrayBuilderDataType));

        }



        public override void Run(IData data)
        {
            try
            {
		CostCenterDataClasses [] fetchDataWith= (CostCenterDataClasses []) this.fetchDataWith.GetValue(data);
		string notificationServerNameResolved = NotificationServerName.GetValue(data) as string;
		// The indexer key is the stored variable name. For example, with SecurityToken set to
		// "Token", the value of data["Token"] is cast. An object of another type makes the cast
		// throw, and the catch below logs it and rethrows.
		ProxySecurityToken	securityTokenResolved = ( ProxySecurityToken) data[this._securityToken];
		ResourceService    resourceService = new ResourceService();
			
		string ResultVariableName = this.ResultVariableName;
		data[ResultVariableName] = resourceService.GetAllCostCenters(fetchDataWith,notificationServerNameResolved,securityTokenResolved);
		// deal with null return
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == true )
			return;
		// With MethodCanReturnNull false and a null result, the exception is logged as an error
		// only when IsErrorEnabled is set. It is then thrown, so the catch also writes its message
		// at debug level.
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == false ){
			Exception ex = new Exception("Null return is not allowed");
			if ( this.IsErrorEnabled )
				LogError(data,ex);
			throw ex;
		}
    		}
    	       catch ( Exception er )
    	       {
    		       // Every failure above, including the null-result exception, is logged at debug
    		       // level. The bare throw rethrows the same exception and keeps its stack trace.
    		       LogDebug( data,  er.Message );
    		       throw;
    	       }
        }

        
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();

            
	// Declares the output as CostCenter[] under the current ResultVariableName, the same name Run
	// writes to.
	list.Add(new DataDefinition	(ResultVariableName,typeof(CostCenter[]),true));

            return list.ToArray();
        }


	}
}
