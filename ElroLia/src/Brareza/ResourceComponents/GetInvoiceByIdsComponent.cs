/*
 * Wraps one call to ElroLia.ResourceService.GetInvoiceByIds as a single-path workflow component.
 * It takes an array of Guid ids and an array of InvoiceDataClasses. The designer configures each
 * input, and WriteToStream and ReadFromStream save and restore them under matching keys. Run
 * resolves the inputs against the workflow data, calls the service, and writes the result to the
 * variable named by ResultVariableName, which GetAddedData declares for later components.
 * MethodCanReturnNull decides whether a null result is accepted or turned into an exception.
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
    /// Keeps only design-time settings in fields; everything Run needs per execution is read from
    /// the IData argument into locals.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Asset.Invoice")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    
    public class GetInvoiceByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
    	        /// <summary>
    	        /// Either a literal address or a variable; Run resolves it with GetValue, and any
    	        /// non-string value reaches the service as null because of the as cast.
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
        /// Names the workflow variable that holds the caller's token; the token object itself is
        /// looked up in the data on each run.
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
        /// Builds the Guid array of invoice ids; Run casts its resolved value to Guid[] before the
        /// call.
        /// </summary>
        ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType ids
        {
        	get{return _ids;}
        	set{
        		_ids = value;
        		this.IsValid(true);
        	}
        }
        
    			/// <summary>
    			/// Builds the InvoiceDataClasses array passed to the service alongside the ids.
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
        /// False by default, so a null service result makes Run throw unless this is switched on.
        /// </summary>
        bool _canReturnNull = false;
    	
    	    	[Category("output")]
    	public bool MethodCanReturnNull
    	{
    		get{return _canReturnNull;}
    		set{_canReturnNull = value;}
    	}
    	
        /// <summary>
        /// Default output variable name; GetAddedData publishes whatever name this holds, so later
        /// components must use the same one.
        /// </summary>
        string _resultName = "GetInvoiceByIds_Result";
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
        /// Contributes no invalid reasons and always returns an empty set.
        /// </summary>
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
        	        	InvalidReasonsList ret = new InvalidReasonsList();
        	        	return ret.GetInvalidReasons();
        }
        
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            // The base writes first and ReadFromStream reads the base first; the five keys below
            // must keep the same spelling on both sides.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
    		        stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // An empty catch lets a stream without this key still load, leaving the token name as
            // it was; the following reads have no guard and throw on failure.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
    		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
    		        _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
        	        	try
        	{
        		// Both array casts throw InvalidCastException if the resolved value has another
        		// type; the catch logs and rethrows it.
        		Guid[] in_ids = ((Guid[])ids.GetValue(data)); 
        		ElroLia.InvoiceDataClasses[] in_fetchDataWith = ((ElroLia.InvoiceDataClasses[])fetchDataWith.GetValue(data)); 
            string inNotificationServerName = NotificationServerName.GetValue(data) as string;
            // The token comes from the data under the variable name stored in _securityToken; a
            // new service object is made for every run.
            LogicBase.Components.Default.Security.ProxySecurityToken in_securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];        		ElroLia.ResourceService service = new ElroLia.ResourceService();
        		// The output is stored before the null check; for example, with the default name
        		// and nulls allowed, data["GetInvoiceByIds_Result"] is set to null and Run ends
        		// without error.
        		string outputName = ResultVariableName;        		data[outputName] = service.GetInvoiceByIds(in_ids, in_fetchDataWith, inNotificationServerName, in_securityToken);        		if((data[outputName] == null) && (this.MethodCanReturnNull == true))
    		            return;
            // Only a null result with nulls disallowed gets here, and the output variable already
            // holds that null.
            if((data[outputName] == null) && (this.MethodCanReturnNull == false))
            {
                Exception ret = new Exception("Null return is not allowed");
                // Logged as an error only if error logging is enabled, and logged again at debug
                // level by the catch before it propagates.
                if (true == this.IsErrorEnabled)     {      this.LogError(data, ret);     }                throw ret;            }                
        	}
        	catch(Exception ex)
        	{
        		// Logs the message of any failure at debug level and rethrows with throw, keeping
        		// the original exception and its stack trace.
        		this.LogDebug(data, ex.Message);
        		throw;
        	}
        	
        }
        
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // The true flag mirrors the second flag in ResultVariableName's VariableType
            // attribute; changing one without the other makes the declared variable disagree with
            // the designer.
            List<DataDefinition> ret = new List<DataDefinition>();            ret.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Invoice), true));
            return ret.ToArray();
        }

        #endregion

    }

}
