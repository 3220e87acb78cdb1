/*
 * Looks up cost centers by a list of Guid ids through ResourceService and writes the answer into
 * the process data under a configurable variable name. The ids and the CostCenterDataClasses
 * selection come from array builders. The notification server address and the security token
 * variable name are set in the designer. WriteToStream and ReadFromStream persist all of these
 * settings. Run resolves them against the current IData and calls the service once per execution,
 * and GetAddedData declares the output variable Run creates.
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
    public class GetCostCenterByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		 
        // Stores a variable name. Run reads data under this name and casts the value to
        // ProxySecurityToken.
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

        // Literal or variable address. The as-cast in Run turns any non-string result into null
        // before it reaches the service.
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

	  		
	// Array builder for the Guid ids to look up. Run casts its resolved value to Guid[] and passes
	// it first to GetCostCenterByIds.
	private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));

	[VariableType(typeof  (System.Guid),true,false)]
	[Category("Input")]
	public ArrayBuilderDataType ids
	{
		get { return _ids;}
		set{ _ids = value; this.IsValid(true);}
	}
			
	// Resolved into a CostCenterDataClasses[] and passed to the service together with the ids.
	private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(CostCenterDataClasses));

	[VariableType(typeof  (CostCenterDataClasses),true,false)]
	[Category("Input")]
	public ArrayBuilderDataType fetchDataWith
	{
		get { return _fetchDataWith;}
		set{ _fetchDataWith = value; this.IsValid(true);}
	}
		
	// False by default, so a null service result makes Run throw. True lets the step finish with a
	// null result variable.
	private bool _canReturnNull = false;

	[Category("output")]
	public bool MethodCanReturnNull
	{
		get { return _canReturnNull; }
		set { _canReturnNull = value; }
	}


	 
	// Default output name. Run writes the result here and GetAddedData declares it, both through
	// ResultVariableName.
	private string _resultName = "GetCostCenterByIds_Result";

	[Category("Output")]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[VariableType(typeof(CostCenter),true,true)]
	[StringNotEmptyRule("'Result Variable Name' must be supplied")]
	public string  ResultVariableName
	{
		get { return _resultName; }
		set { _resultName = value; this.IsValid(true); }
	}

        // Builds an empty reason list and returns its reasons, adding no checks of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();
            return l.GetInvalidReasons();
        }

        // The keys must match those in ReadFromStream exactly, because ReadFromStream fetches each
        // value by key.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

		stream.AddValue("_securityToken", _securityToken);
			
		stream.AddValue("notificationServerName", notificationServerName);
			
		stream.AddValue("_canReturnNull", _canReturnNull);
			
		stream.AddValue("_resultName", _resultName);
			
		
		// The ids and fetch selection are stored as their array builder objects, not as resolved
		// arrays, so their values are resolved again on every Run.
		stream.AddValue("_ids", _ids);
			
		stream.AddValue("_fetchDataWith", _fetchDataWith);

        }




        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

                // A failed token read is swallowed and the field keeps its current value. Every
                // later read is unguarded, so a missing key there fails the whole load.
                try { _securityToken = stream.GetString("_securityToken"); }
                catch { }
		notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");
		 _ids = (ArrayBuilderDataType) stream.GetValue("_ids",typeof(ArrayBuilderDataType));
		 _fetchDataWith = (ArrayBuilderDataType) stream.GetValue("_fetchDataWith",typeof(ArrayBuilderDataType));

        }



        public override void Run(IData data)
        {
            try
            {
		// If the builder yields an object that is not a Guid[], this cast throws. The catch at the
		// end logs the message and rethrows.
		System.Guid [] ids= (System.Guid []) this.ids.GetValue(data);
		CostCenterDataClasses [] fetchDataWith= (CostCenterDataClasses []) this.fetchDataWith.GetValue(data);
		string notificationServerNameResolved = NotificationServerName.GetValue(data) as string;
		// The indexer is keyed by the stored name. For example, with SecurityToken set to "Auth",
		// data["Auth"] is cast to ProxySecurityToken.
		ProxySecurityToken	securityTokenResolved = ( ProxySecurityToken) data[this._securityToken];
		ResourceService    resourceService = new ResourceService();
			
		string ResultVariableName = this.ResultVariableName;
		data[ResultVariableName] = resourceService.GetCostCenterByIds(ids,fetchDataWith,notificationServerNameResolved,securityTokenResolved);
		// deal with null return
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == true )
			return;
		// Reached only when the result is null and nulls are not allowed. The error log depends on
		// IsErrorEnabled, but the throw always happens.
		if ( data[ResultVariableName]== null && this.MethodCanReturnNull == false ){
			Exception ex = new Exception("Null return is not allowed");
			if ( this.IsErrorEnabled )
				LogError(data,ex);
			throw ex;
		}
    		}
    	       catch ( Exception er )
    	       {
    		       // Logs the message of any failure at debug level. The bare throw passes the
    		       // same exception and its stack trace to the caller.
    		       LogDebug( data,  er.Message );
    		       throw;
    	       }
        }

        
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();

            
	// The output is declared as CostCenter[] under the current ResultVariableName, so renaming the
	// output also renames the declared variable.
	list.Add(new DataDefinition	(ResultVariableName,typeof(CostCenter[]),true));

            return list.ToArray();
        }


	}
}
