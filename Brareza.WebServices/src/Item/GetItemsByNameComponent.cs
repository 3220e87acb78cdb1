/*
 * Calls the item management web service's GetItemsByName with one string argument and stores the
 * returned ItemDetails array in the process data under the name held in Result. Properties set in
 * the designer are checked by RunValidation, saved and restored by WriteToStream and
 * ReadFromStream, and the output is announced by GetAddedData. Run resolves itemName, the
 * notification server name, Url and Timeout from the incoming data, authenticates a new service
 * proxy, performs the call and then enforces CanReturnNull. All setters but OverrideDefaultUrl's
 * call IsValid(true) to rerun validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;
using LogicBase.Core;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Framework;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using System.Web.Services;
using Alvovio.Workflow.Core;
using Brareza.WebServices.Item;
using Alvovio.Workflow.Core.ItemMgmtWS;

namespace Brareza.WebServices.Item
{
		/// <summary>
		/// Category names on the properties below are joined into pages: 'relative url', 'inputs'
		/// and 'outputs' on Configuration, 'Others' on Advanced and 'input params' on Params Usage.
		/// </summary>
		[Serializable]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new String[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	[PropertyPageJoin("Configuration", new String[]{"relative url","headers","inputs","outputs"})]
	[PropertyPageJoin("Advanced", new String[]{ "Others" })]
	[PropertyPageJoin("Params Usage", new String[]{"input params","output params"})]
	public class GetItemsByNameComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// Chooses the endpoint in Run: true uses Url verbatim, false passes Url with the
		// notification server name to ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;

	    /// <summary>
	    /// Initializes a new instance of the GetItemsByNameComponent class.
	    /// </summary>
	    public GetItemsByNameComponent()
		{
            // Only in design mode does Url receive a default; a run uses whatever Url value was
            // stored.
            if (DesignMode.IsInDesignMode)
				{
					this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
				}
			
		}

        [VariableOrValueNotEmptyRule]
		[Category ("Others")]
    	[VariableType( typeof(System.Int32) )]
        public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		// Default 10000; Run unboxes it as int for service.Timeout, so a bound variable must be an
		// Int32.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType (typeof(System.Int32),10000);

		// Controls validation of an empty itemName (HardCoded adds a reason with no BreakLevel
		// given, PassedAsInput a Minor one, SetInout nothing) and whether Run passes the
		// configured value.
		WebParamUsageType _usage_Input_itemName = WebParamUsageType.PassedAsInput;
		[Category ("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName ("itemName")]
		public WebParamUsageType Usage_Input_itemName 
		{
			get { return _usage_Input_itemName; }
			set { _usage_Input_itemName = value; IsValid (true); }
		}

    	// Hidden for SetInout since Run then ignores whatever is entered here.
    	[VariableType( typeof(System.String) )]
		[Category ("inputs")]
		[HideIfValueIs ("Usage_Input_itemName", WebParamUsageType.SetInout)]
		public VariableOrValueDataType itemName 
		{
			get { return _itemName; }
			set { _itemName = value; IsValid (true); }
		}
		VariableOrValueDataType _itemName = new VariableOrValueDataType (typeof(System.String));
    	

		[PropertyIndex(0)]
		[Category ("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			set{ overrideDefaultUrl = value;}
			get{return overrideDefaultUrl;}
		}
        [VariableType(typeof(System.String))]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[Category ("relative url")]
		public VariableOrValueDataType Url
		{get{ return _Url;}set{_Url = value; IsValid(true);}}
		VariableOrValueDataType _Url = new VariableOrValueDataType (typeof(System.String));
		
	    /// <summary>
	    /// Validates exactly this component, but not any of its members.
	    /// </summary>
	    /// <remarks>
	    /// Cannot modify anything during the validation process other than via this.IsValid(...)
	    /// </remarks>
		protected override InvalidReason[] RunValidation ()
		{
			
			InvalidReasonsList inv_list = new InvalidReasonsList();

			if ( ! _itemName.IsFilledIn() )
			{
				if ( _usage_Input_itemName == WebParamUsageType.HardCoded )
				{
					inv_list.Add( new InvalidReason(this, "'itemName' must be filled in", new string[]{"itemName"}) );
				}
				else if ( _usage_Input_itemName == WebParamUsageType.PassedAsInput )
				{
					inv_list.Add( new InvalidReason(this, "'itemName' is empty", BreakLevel.Minor, new string[]{"itemName"}) );
				}
			}
			// An empty Url is only reported when the override is on; with it off the empty value
			// reaches GetServiceUrl.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				inv_list.Add( new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Minor, new string[]{"Url"}) );
			}

			return inv_list.GetInvalidReasons();
        }

        /// <summary>
        /// Override this to add your own serialization details.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream) 
        {
            base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);    
            stream.AddValue("_Timeout", _Timeout);		
            stream.AddValue("_canReturnNull", _canReturnNull);		
            stream.AddValue("_Result", _Result);		
            stream.AddValue("_usage_Input_itemName", _usage_Input_itemName);		
            stream.AddValue("_itemName", _itemName);		
        }

        /// <summary>
        ///Override this to restore from serialization stream.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl"); 
            // Keys checked with ContainsValue may be absent and keep their field defaults;
            // _Timeout and _Result are read without that check.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));		
            if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));		
            if(stream.ContainsValue("_usage_Input_itemName")) 
            { _usage_Input_itemName = (WebParamUsageType)stream.GetValue("_usage_Input_itemName", typeof(WebParamUsageType)); }
            if(stream.ContainsValue("_itemName")) 
            {_itemName = (VariableOrValueDataType)stream.GetValue("_itemName", typeof(VariableOrValueDataType)); }		
        }

		[Category ("outputs")]
		[PropertyIndex(0)]
        public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid (true); }
		}

        [VariableType( typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, true )]
		[Category ("outputs")]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result
		{ get { return _Result; } set { _Result = value; IsValid (true); } }

		bool _canReturnNull = false;
		string _Result="GetItemsByNameComponentResult";

	// Null or empty Result yields an empty array; otherwise one ItemDetails definition with the
	// third argument true, matching the array declared on Result, nullable per CanReturnNull.
	public LogicBase.Core.Data.DataDefinition[] GetAddedData() 
		{
			List<LogicBase.Core.Data.DataDefinition> list = new List<LogicBase.Core.Data.DataDefinition>();
			if (Result != null && Result !="")
			{
				list.Add( new LogicBase.Core.Data.DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, this.CanReturnNull) );
			}
			return list.ToArray();
		}



	    /// <summary>
	    /// Runs an incoming Workflow process.
	    /// </summary>
	    public override void Run(IData data)
		{
		string nsName;
		string u;
		int to;
		try
		{
    object param_itemName=null;
    string val_itemName = null;

	val_itemName = (string)itemName.GetValue( data );
	if (_usage_Input_itemName != WebParamUsageType.SetInout)
	{
		if (IsDebugEnabled) 
		{
			if ( val_itemName != null ) 
			{
				LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "itemName", typeof( System.String ), val_itemName ) );
			}
			else 
			{
				LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "itemName", typeof( System.String ) ) );
			}
		}
	}
	else
	{
		// For SetInout the value read above is dropped for param_itemName, null here; since string
		// is not a value type the check never throws.
		if (  typeof( System.String ).IsValueType )
			throw new Exception ("ValueType webparam cannot be ignored");
		val_itemName = (System.String)param_itemName;
	}


			nsName = NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled) 
			{
				LogDebug(data, "nsName = " + nsName);
			}
			u = (string)Url.GetValue(data);
                if (IsDebugEnabled) 
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}	
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Url = " + u);
				}				
			// If the resolved Timeout is not a boxed Int32 this cast throws, and the catch below
			// logs and rethrows.
			to = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Timeout = " + to.ToString());
				}			
			// A token of another type makes this cast throw, while a missing token arrives as null
			// and fails the check below.
			ProxySecurityToken token = (ProxySecurityToken)GetSecurityToken(data);

			if (token == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			ItemManagementService service = new ItemManagementService();
			token.SetAuthentication(service);
			// For example, with the override off the endpoint is GetServiceUrl(u, nsName), which
			// is then logged as 'Actual Url'.
			if (overrideDefaultUrl )
			{
				service.Url = u;	
			}
			else
				service.Url = ASDKServiceHelper.GetServiceUrl(u, nsName);
			service.Timeout = to;
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
		Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] returnValue = service.GetItemsByName(
			val_itemName
		);
				// When the service returns null and CanReturnNull is true, nothing is stored under
				// Result and Run still logs done.
				if (returnValue != null)
				{	
					data[Result] = returnValue;
				}
				else if (!CanReturnNull)
				{
					// Logged once here, then by message again in the catch block, which rethrows
					// it.
					Exception ex = new Exception ("Null return is not allowed");
					if (IsErrorEnabled)
						LogError (data, ex);
					throw ex;
				}			if (IsDebugEnabled) 
			{
				LogDebug(data, "done!");
			}

        }
			catch(Exception ex)
			{
				// Any exception in Run is logged with its message and rethrown via 'throw;', so
				// the caller keeps the original stack trace.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
