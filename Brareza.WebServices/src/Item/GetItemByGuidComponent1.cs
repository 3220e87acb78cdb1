/*
 * Calls the item management web service's GetItemByGuid with one string argument and stores the
 * returned ItemDetails in the process data under the name held in Result. The designer edits the
 * properties, RunValidation checks them, WriteToStream and ReadFromStream persist them, and
 * GetAddedData declares the output variable to later steps. At run time Run reads itemGuid, the
 * notification server name, Url and Timeout from the incoming data, builds an authenticated
 * service proxy, makes the call and applies the CanReturnNull rule. Every setter except
 * OverrideDefaultUrl's calls IsValid(true), so validation reruns after an edit.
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
		/// The PropertyPageJoin lists group the Category names used below into pages: 'relative
		/// url', 'inputs' and 'outputs' share Configuration, 'Others' (Timeout) goes on Advanced
		/// and 'input params' on Params Usage.
		/// </summary>
		[Serializable]
	[PropertyPageOrder(new String[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	[PropertyPageJoin("Configuration", new String[]{"relative url","headers","inputs","outputs"})]
	[PropertyPageJoin("Advanced", new String[]{ "Others" })]
	[PropertyPageJoin("Params Usage", new String[]{"input params","output params"})]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Item")]
	public class GetItemByGuidComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run sends the call to Url exactly as given; when false, Url and the
		// notification server name are combined by ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;

	    /// <summary>
	    /// Initializes a new instance of the GetItemByGuidComponent1 class.
	    /// </summary>
	    public GetItemByGuidComponent1()
		{
            // A default Url is filled in only in design mode; at run time the stored Url value is
            // used.
            if (DesignMode.IsInDesignMode)
				{
					this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
				}
			
		}

        [VariableOrValueNotEmptyRule]
    	[VariableType( typeof(System.Int32) )]
    	[Category("Others")]
        public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		// Defaults to 10000; Run casts the resolved value to int for service.Timeout, so a
		// variable bound here must hold an Int32.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType (typeof(System.Int32),10000);

		// Decides how an empty itemGuid is reported (HardCoded: reason with no BreakLevel given,
		// PassedAsInput: Minor, SetInout: none) and whether Run uses the configured value.
		WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.PassedAsInput;
		[Category ("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName ("itemGuid")]
		public WebParamUsageType Usage_Input_itemGuid 
		{
			get { return _usage_Input_itemGuid; }
			set { _usage_Input_itemGuid = value; IsValid (true); }
		}

		// Hidden in SetInout mode because Run then discards this value.
		[HideIfValueIs ("Usage_Input_itemGuid", WebParamUsageType.SetInout)]
        [VariableType( typeof(System.String) )]
		[Category ("inputs")]
		public VariableOrValueDataType itemGuid 
		{
			get { return _itemGuid; }
			set { _itemGuid = value; IsValid (true); }
		}
		VariableOrValueDataType _itemGuid = new VariableOrValueDataType (typeof(System.String));
    	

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

			if ( ! _itemGuid.IsFilledIn() )
			{
				if ( _usage_Input_itemGuid == WebParamUsageType.HardCoded )
				{
					inv_list.Add( new InvalidReason(this, "'itemGuid' must be filled in", new string[]{"itemGuid"}) );
				}
				else if ( _usage_Input_itemGuid == WebParamUsageType.PassedAsInput )
				{
					inv_list.Add( new InvalidReason(this, "'itemGuid' is empty", BreakLevel.Minor, new string[]{"itemGuid"}) );
				}
			}
			// Url is required only with the override on; otherwise an empty Url still goes to
			// GetServiceUrl in Run.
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
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);		
            stream.AddValue("_itemGuid", _itemGuid);		
        }

        /// <summary>
        ///Override this to restore from serialization stream.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
			// The ContainsValue guards let a stream without these keys load, leaving the field
			// initializers' defaults; _Timeout and _Result have no such guard.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl"); 
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));		
            if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));		
            if(stream.ContainsValue("_usage_Input_itemGuid")) 
            { _usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType)); }
            if(stream.ContainsValue("_itemGuid")) 
            {_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)); }		
        }

		[PropertyIndex(0)]
		[Category ("outputs")]
        public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid (true); }
		}

        [VariableType( typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, true )]
		[Category ("outputs")]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result
		{ get { return _Result; } set { _Result = value; IsValid (true); } }

		bool _canReturnNull = false;
		string _Result="GetItemByGuidComponent1Result";

	// A null or empty Result gives an empty array; otherwise one ItemDetails definition,
	// non-collection to match Result's VariableType attribute, nullable as CanReturnNull says.
	public LogicBase.Core.Data.DataDefinition[] GetAddedData() 
		{
			List<LogicBase.Core.Data.DataDefinition> list = new List<LogicBase.Core.Data.DataDefinition>();
			if (Result != null && Result !="")
			{
				list.Add( new LogicBase.Core.Data.DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, this.CanReturnNull) );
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
    object param_itemGuid=null;
    string val_itemGuid = null;

	val_itemGuid = (string)itemGuid.GetValue( data );
	if (_usage_Input_itemGuid != WebParamUsageType.SetInout)
	{
		if (IsDebugEnabled) 
		{
			if ( val_itemGuid != null ) 
			{
				LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "itemGuid", typeof( System.String ), val_itemGuid ) );
			}
			else 
			{
				LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "itemGuid", typeof( System.String ) ) );
			}
		}
	}
	else
	{
		// In SetInout mode the value read above is replaced with param_itemGuid, which is null
		// here; string is a reference type, so the IsValueType check does not throw.
		if (  typeof( System.String ).IsValueType )
			throw new Exception ("ValueType webparam cannot be ignored");
		val_itemGuid = (System.String)param_itemGuid;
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
			// The unboxing cast throws if the resolved Timeout is not an Int32; the catch below
			// logs and rethrows it.
			to = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Timeout = " + to.ToString());
				}			
			// A null token passes the cast and is rejected by the check below; a token of another
			// type makes the cast throw.
			ProxySecurityToken token = (ProxySecurityToken)GetSecurityToken(data);

			if (token == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			ItemManagementService service = new ItemManagementService();
			token.SetAuthentication(service);
			// For example, with the override off, u and nsName go to GetServiceUrl and its result
			// becomes the endpoint logged as 'Actual Url'.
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
		Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails returnValue = service.GetItemByGuid(
			val_itemGuid
		);
				// A null result with CanReturnNull true leaves data unchanged and still logs done.
				if (returnValue != null)
				{	
					data[Result] = returnValue;
				}
				else if (!CanReturnNull)
				{
					// This error is logged here and, by message, again in the catch block before
					// being rethrown.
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
				// Every failure in Run is logged with its message and rethrown with 'throw;',
				// keeping the original stack trace.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
