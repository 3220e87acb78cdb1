/*
 * Wraps one call to ElroLia.ResourceService.GetAllInvoices as a single-path workflow component.
 * The designer fills its inputs, and WriteToStream and ReadFromStream persist them under fixed
 * string keys, so those two methods must stay in step. At run time Run resolves each input against
 * the workflow data, calls the service, and stores the result under ResultVariableName.
 * GetAddedData announces that same variable to later components. A null result either ends Run
 * quietly or raises an error, depending on MethodCanReturnNull.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
namespace Brareza.ResourceComponents
{
    /// <summary>
    /// Holds only configuration: Run keeps its per-run values in locals taken from the IData it is
    /// given, so the same instance can run repeatedly.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Asset.Invoice")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    
    public class GetAllInvoicesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
    	        /// <summary>
    	        /// Holds either a literal address or a workflow variable; Run resolves it with
    	        /// GetValue and passes null to the service when the resolved value is not a string.
    	        /// </summary>
    	        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Gets or sets the Notification Server address used.
        /// </summary>
        /// <value>The Notification Server name.</value>
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        /// <summary>
        /// Stores the name of a workflow variable, not the token itself; Run looks this name up in
        /// the data and casts what it finds to ProxySecurityToken.
        /// </summary>
        private string _securityToken;
        /// <summary>
        /// Security Token for the calling user
        /// </summary>
        [VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get { return this._securityToken; }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        
    			/// <summary>
    			/// Builds an array of InvoiceDataClasses values, which Run casts to
    			/// InvoiceDataClasses[] and hands to the service.
    			/// </summary>
    			ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.InvoiceDataClasses));
        [VariableType(typeof(ElroLia.InvoiceDataClasses), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType fetchDataWith
        {
        	get{return _fetchDataWith;}
        	set{
        		_fetchDataWith = value;
        		this.IsValid(true);
        	}
        }
        
        /// <summary>
        /// When false, a null service result makes Run throw; when true, Run leaves null in the
        /// result variable and returns.
        /// </summary>
        bool _canReturnNull = false;
    	
    	    	[Category("output")]
    	public bool MethodCanReturnNull
    	{
    		get{return _canReturnNull;}
    		set{_canReturnNull = value;}
    	}
    	
        /// <summary>
        /// Default name of the variable that receives the service result; GetAddedData declares the
        /// same name, so renaming it changes what later components read.
        /// </summary>
        string _resultName = "GetAllInvoices_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ElroLia.Invoice), true, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Adds no reasons of its own, so this always returns an empty set.
        /// </summary>
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
        	        	InvalidReasonsList ret = new InvalidReasonsList();
        	        	return ret.GetInvalidReasons();
        }
        
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            // Base state goes first here and is read first in ReadFromStream; each key below must
            // match the key read there.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
    		        stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // The catch is empty, so a stream lacking this key leaves the token name unchanged
            // instead of aborting the load; the later reads have no such guard.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
    		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
    		        _resultName = stream.GetString("_resultName");
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
        	        	try
        	{
        		// A resolved value that is not an InvoiceDataClasses array throws
        		// InvalidCastException here, which the catch below logs and rethrows.
        		ElroLia.InvoiceDataClasses[] in_fetchDataWith = ((ElroLia.InvoiceDataClasses[])fetchDataWith.GetValue(data)); 
            string inNotificationServerName = NotificationServerName.GetValue(data) as string;
            // The token is fetched from the data by the variable name kept in _securityToken, and
            // a fresh service instance is made on every run.
            LogicBase.Components.Default.Security.ProxySecurityToken in_securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];        		ElroLia.ResourceService service = new ElroLia.ResourceService();
        		// The result is written before it is checked, so with MethodCanReturnNull true and
        		// the default name, data["GetAllInvoices_Result"] becomes null and Run returns
        		// normally.
        		string outputName = ResultVariableName;        		data[outputName] = service.GetAllInvoices(in_fetchDataWith, inNotificationServerName, in_securityToken);        		if((data[outputName] == null) && (this.MethodCanReturnNull == true))
    		            return;
            // Reached only for a null result when nulls are not allowed; the null is already in
            // the output variable when the exception is thrown.
            if((data[outputName] == null) && (this.MethodCanReturnNull == false))
            {
                Exception ret = new Exception("Null return is not allowed");
                // The error is logged only when error logging is on; the catch below then logs the
                // same message again at debug level.
                if (true == this.IsErrorEnabled)     {      this.LogError(data, ret);     }                throw ret;            }                
        	}
        	catch(Exception ex)
        	{
        		// Every failure is logged by message and rethrown with throw, so callers see the
        		// original exception and stack trace. This includes bad casts, service errors and
        		// the null check.
        		this.LogDebug(data, ex.Message);
        		throw;
        	}
        	
        }
        
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // The third argument matches the second flag of ResultVariableName's VariableType
            // attribute (true here); keep the two alike so the declared variable agrees with what
            // the designer offers.
            List<DataDefinition> ret = new List<DataDefinition>();            ret.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Invoice), true));
            return ret.ToArray();
        }

        #endregion

    }

}
