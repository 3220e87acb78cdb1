/*
 * Wraps one call to ElroLia.ResourceService.SavePurchaseOrder as a single-path workflow component.
 * It sends a single PurchaseOrder and records the returned value as a Guid variable. The designer
 * sets the inputs, and WriteToStream and ReadFromStream carry them across saves under matching
 * keys. Run resolves the purchase order, server address and security token from the workflow data
 * and calls the service. It puts the result under ResultVariableName, the name GetAddedData
 * declares. MethodCanReturnNull settles whether a null result passes or raises an exception.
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
    /// Holds design-time settings only; the values used in a run are resolved from the IData
    /// argument into locals inside Run.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Asset.PO")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    
    public class SavePurchaseOrderComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
    	        /// <summary>
    	        /// A literal address or a variable; Run resolves it each time, and a non-string
    	        /// value reaches the service as null.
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
        /// The name of the workflow variable carrying the token; Run looks it up in the data and
        /// casts it to ProxySecurityToken.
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
    		/// Resolves to the PurchaseOrder to save; Run casts the value, so any other type raises
    		/// InvalidCastException.
    		/// </summary>
    		VariableOrValueDataType _purchaseOrder = new VariableOrValueDataType(typeof(ElroLia.PurchaseOrder));
        [VariableType(typeof(ElroLia.PurchaseOrder))]
        [Category("Input")]
        public VariableOrValueDataType purchaseOrder
        {
        	get{return _purchaseOrder;}
        	set{
        		_purchaseOrder = value;
        		this.IsValid(true);
        	}
        }
        
    	/// <summary>
    	/// False by default, so Run treats a null result as an error unless this is set.
    	/// </summary>
    	bool _canReturnNull = false;
    	
    	    	[Category("output")]
    	public bool MethodCanReturnNull
    	{
    		get{return _canReturnNull;}
    		set{_canReturnNull = value;}
    	}
    	
        /// <summary>
        /// Default name for the Guid output; GetAddedData declares the same name for later
        /// components to read.
        /// </summary>
        string _resultName = "SavePurchaseOrder_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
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
        /// Supplies no invalid reasons and always returns an empty set.
        /// </summary>
        protected override LogicBase.Framework.InvalidReason[] RunValidation()
        {
        	        	InvalidReasonsList ret = new InvalidReasonsList();
        	        	return ret.GetInvalidReasons();
        }
        
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            // The base state is written first and read first; each key here must be spelled
            // exactly as in ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
    		        stream.AddValue("_resultName", _resultName);
            stream.AddValue("_purchaseOrder", _purchaseOrder);
        }

		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Because the catch is empty, a stream lacking the token key still loads with the
            // field unchanged; the reads after it are unguarded.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
    		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
    		        _resultName = stream.GetString("_resultName");
            _purchaseOrder = (VariableOrValueDataType)stream.GetValue("_purchaseOrder", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
        	        	try
        	{
        		// A cast failure here is logged at debug level by the catch and rethrown.
        		ElroLia.PurchaseOrder in_purchaseOrder = ((ElroLia.PurchaseOrder)purchaseOrder.GetValue(data)); 
            string inNotificationServerName = NotificationServerName.GetValue(data) as string;
            // The token is read from the data using the variable name stored in _securityToken;
            // each run builds a new service instance.
            LogicBase.Components.Default.Security.ProxySecurityToken in_securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];        		ElroLia.ResourceService service = new ElroLia.ResourceService();
        		// The output variable is set before the null test; with nulls allowed and the
        		// default name, data["SavePurchaseOrder_Result"] ends up null and Run returns
        		// normally.
        		string outputName = ResultVariableName;        		data[outputName] = service.SavePurchaseOrder(in_purchaseOrder, inNotificationServerName, in_securityToken);        		if((data[outputName] == null) && (this.MethodCanReturnNull == true))
    		            return;
            // Only a null result with nulls disallowed arrives here, after that null has already
            // been stored.
            if((data[outputName] == null) && (this.MethodCanReturnNull == false))
            {
                Exception ret = new Exception("Null return is not allowed");
                // Error logging happens only when enabled; the catch then adds a debug entry with
                // the same message.
                if (true == this.IsErrorEnabled)     {      this.LogError(data, ret);     }                throw ret;            }                
        	}
        	catch(Exception ex)
        	{
        		// Any failure is logged by message and rethrown with throw, preserving the
        		// original exception and its stack trace.
        		this.LogDebug(data, ex.Message);
        		throw;
        	}
        	
        }
        
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // The false flag mirrors the second flag of ResultVariableName's VariableType
            // attribute; keep both the same so the declared variable matches the designer.
            List<DataDefinition> ret = new List<DataDefinition>();            ret.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return ret.ToArray();
        }

        #endregion

    }

}
