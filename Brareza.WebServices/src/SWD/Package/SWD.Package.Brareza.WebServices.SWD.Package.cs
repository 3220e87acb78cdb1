/*
 * Calls GetPackageExByGuid on the SWDSolnPackageManagementLibService proxy for one package GUID
 * and stores the returned SWDSolnPackageDetails in a process variable. The properties follow the
 * same pattern as the bool-returning UpdateDistributionPoints component: designer values are
 * validated, persisted and resolved against process data in Run. Run then takes the security
 * token, sets up the proxy's authentication, URL and timeout, and makes the call. Unlike the bool
 * case, the reply can be null, and CanReturnNull decides whether a null reply fails the step.
 */
using System;
using System.Drawing.Design;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services.Protocols;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Framework;

using Alvovio.Workflow.Core;

using LogicBase.Components.Default.Security;

using LogicBase.Brareza.ASDKGenerator;

using Brareza.WebServices.SWD.Package;

namespace Brareza.WebServices.SWD.Package
{
	/// <summary>
	/// The property pages are built by joining the Category names used on each property, so
	/// renaming a category without updating these joins moves the property off its page.
	/// </summary>
	[Serializable]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.SWD.Package")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	public class GetPackageExByGuidComponent : global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, global::LogicBase.Framework.IStorable, global::LogicBase.Core.ISinglePathDataAdded
	{
		public GetPackageExByGuidComponent()
		{
			
			// Url gets its default endpoint only in design mode, while values set at run time come
			// from configuration or ReadFromStream.
			if( DesignMode.IsInDesignMode ) {
				Url.DefaultValue = "http://ns.example/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
			}

		}


		/// <summary>
		/// Holds a variable or literal that Run resolves and casts to int before assigning it to
		/// proxy.Timeout.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false)]
		
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		/// <summary>
		/// FillIn is the starting usage, so a new component reports an empty GUID only as the "is
		/// empty" reason with BreakLevel.None until the usage is changed.
		/// </summary>
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.FillIn;
		
        [DisplayName("sPackageGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
		public WebParamUsageType Usage_Input_sPackageGuid
		{
			get { return _usage_Input_sPackageGuid; }
			set { _usage_Input_sPackageGuid = value; IsValid(true); }
		}

		private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sPackageGuid
		{
			get { return _sPackageGuid; }
			set { _sPackageGuid = value; IsValid(true); }
		}



		/// <summary>
		/// Chooses between using Url verbatim and passing it with the notification server name to
		/// ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		private bool overrideDefaultUrl;

		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}


		/// <summary>
		/// When false, a null reply from the service makes Run throw; when true, a null reply is
		/// accepted and the variable is not written.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}


		/// <summary>
		/// The variable is declared as SWDSolnPackageDetails by GetAddedData and written by Run
		/// under this name.
		/// </summary>
		private string _Result = "GetPackageExByGuidComponentResult";
		[Category("outputs")]
		[Editor(typeof(global::LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule] 
		[VariableType(typeof(SWDSolnPackageDetails), false, true)]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		/// <summary>
		/// The reasons for the GUID input depend on whether a value is filled in combined with the
		/// usage setting; the URL reason depends on the override flag.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

							bool _bool = sPackageGuid.IsFilledIn();
				if(!_bool)
				{
									// With no value, Required adds the "must be filled in" reason,
									// while FillIn falls through to the next test and adds the "is
									// empty" reason with BreakLevel.None.
									_bool = !(Usage_Input_sPackageGuid == WebParamUsageType.Required);
					if(!_bool)
					{
											invalidReasonsList.Add( new InvalidReason(this, "'sPackageGuid' must be filled in", "sPackageGuid"));
					} else
					{
											_bool =  !(Usage_Input_sPackageGuid == WebParamUsageType.FillIn);
					if(!_bool)
					{
											InvalidReason reason = new InvalidReason(this, "'sPackageGuid' is empty",
							BreakLevel.None, "sPackageGuid");
						invalidReasonsList.Add(reason);
					}
					}
				}
				
			// With the override off this is true whatever Url holds, so only an empty Url under
			// the override is reported.
			_bool = !overrideDefaultUrl || this.Url.IsFilledIn();
			if( !_bool )
			{
				InvalidReason reason = new InvalidReason(this,
					"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url" );
				invalidReasonsList.Add(reason);
			}
		
					

			
			return invalidReasonsList.GetInvalidReasons( );
		}

		/// <summary>
		/// Each field is stored under its own name, and ReadFromStream relies on these exact keys.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", (object)_Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sPackageGuid", (object)_usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", (object)_sPackageGuid);
			
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
				
			// Each guarded key leaves its field at the initializer value when it is absent; for
			// example, a missing overrideDefaultUrl keeps it false.
			if( stream.ContainsValue( "_Url" ) )
				_Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if( stream.ContainsValue( "overrideDefaultUrl" ) )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );
				
			// Unlike the guarded keys, these two are read unconditionally.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if( stream.ContainsValue( "_usage_Input_sPackageGuid" ) )
			{
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if( stream.ContainsValue( "_sPackageGuid" ) )
			{
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
				
		}
	
		/// <summary>
		/// Returns an empty array when Result is null or empty, and otherwise one
		/// SWDSolnPackageDetails definition whose nullability comes from CanReturnNull.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			if( Result != null && Result != "" ){
				definitions.Add(new DataDefinition(Result, typeof(SWDSolnPackageDetails), false, CanReturnNull));
			}
			return definitions.ToArray();
		}		
		
		
		public override void Run(IData data)
		{
			
			try {
				object paramValue = null;
							// The configured value is resolved first and replaced only in the
							// Ignore branch below.
							string _sPackageGuid = (string)sPackageGuid.GetValue(data);
				if( Usage_Input_sPackageGuid != WebParamUsageType.Ignore )
				{
					if( IsDebugEnabled )
					{
						if( _sPackageGuid != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), _sPackageGuid));
						} else
						{
						LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
						}

					}
				}
				else
				{
					// Because string is not a value type, an ignored GUID is sent to the service
					// as null rather than throwing.
					if( typeof(string).IsValueType )
						throw new Exception("ValueType webparam cannot be ignored");					
					_sPackageGuid = (string)paramValue;
				}
			
	        string nsName = NotificationServerName.GetValue(data) as String;
			if (IsDebugEnabled) 
			{ 
				LogDebug(data, "nsName = " + nsName); 
			} 


		
		// The same resolved string feeds both URL branches below: it is used directly with the
		// override on, or combined with nsName with the override off.
		string _portUrl = (string)Url.GetValue(data);
				if (IsDebugEnabled) 
		{ 
			LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
		} 
		if (IsDebugEnabled) 
		{ 
			LogDebug(data, "Url = " + _portUrl); 
		} 



		
		int _timeout = (int)Timeout.GetValue(data);
		if (IsDebugEnabled) 
		{ 
			LogDebug(data, "Timeout = " + _timeout.ToString()); 
		} 


        // Credentials must come from the workflow data; without a token the step stops before any
        // proxy is created.
        ProxySecurityToken securityToken = this.GetSecurityToken(data);
        if( securityToken == null )
        {
            throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
        }

		SWDSolnPackageManagementLibService proxy = new SWDSolnPackageManagementLibService();
		securityToken.SetAuthentication(proxy);



		// With the override off, the endpoint is whatever GetServiceUrl returns for Url and
		// nsName.
		if( overrideDefaultUrl )
		{
			proxy.Url = _portUrl;
		} 
		else 
		{
			proxy.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(_portUrl, nsName);
		}; 

		proxy.Timeout = _timeout;
		if (IsDebugEnabled) 
		{ 
			LogDebug(data, "Actual Url = " + proxy.Url); 
		} 
		
		SWDSolnPackageDetails _retVal = proxy.GetPackageExByGuid(_sPackageGuid);
		// Traced cases: a non-null reply is stored; a null reply with CanReturnNull true leaves
		// the variable untouched; a null reply with CanReturnNull false throws "Null return is not
		// allowed".
		if( _retVal != null ) {
		data[Result] = _retVal; 
		} else {
			if( !CanReturnNull ){
				Exception exception = new Exception("Null return is not allowed");
				// This error is logged here, and the outer catch logs its message a second time
				// before rethrowing.
				if (IsErrorEnabled) LogError(data, exception);
				throw exception;
			}
		}
		if (IsDebugEnabled) 
		{ 
			LogDebug(data, "done!"); 
		}  
			} catch(Exception exception)
			{
				if (IsErrorEnabled) 
				{ 
					LogError(data, "Exception at Run method with message :" + exception.Message);
				}
				// A bare throw rethrows the original exception with its stack trace, so callers
				// see the proxy or validation failure itself.
				throw;
			}
		}
	}
}
