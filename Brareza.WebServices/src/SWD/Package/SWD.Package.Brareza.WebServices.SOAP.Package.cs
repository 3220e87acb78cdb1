/*
 * Calls UpdateDistributionPoints on the SWDSolnPackageManagementLibService proxy with one package
 * GUID and stores the boolean reply in a process variable. The designer sets the input usage, the
 * input value, the URL override, the timeout and the output name. RunValidation checks these
 * settings, and WriteToStream and ReadFromStream persist them under matching keys. GetAddedData
 * declares the output variable to the workflow. At run time, Run resolves each setting against the
 * process data, requires a security token, builds and authenticates the proxy, chooses its URL,
 * sets the timeout, and writes the reply under the Result name.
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
	/// The Category names on the properties below are merged by the PropertyPageJoin attributes
	/// into the Configuration, Advanced and Params Usage pages, which are shown in the
	/// PropertyPageOrder sequence.
	/// </summary>
	[Serializable]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.Web Services.SWD.Package")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class UpdateDistributionPointsComponent : global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, global::LogicBase.Framework.IStorable, global::LogicBase.Core.ISinglePathDataAdded
	{
		public UpdateDistributionPointsComponent()
		{
			
			// The default endpoint is written into Url only while the designer runs; at run time
			// Url holds the configured or stored value.
			if( DesignMode.IsInDesignMode ) {
				Url.DefaultValue = "http://ns.example/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
			}

		}


		/// <summary>
		/// Resolved against the process data in Run and assigned unchanged to proxy.Timeout.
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
		/// Decides how sPackageGuid is validated and sent: Required and FillIn change what
		/// RunValidation reports, and Ignore both hides the input in the designer and makes Run
		/// send null.
		/// </summary>
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.FillIn;
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sPackageGuid")]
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
		/// When false, Run does not use Url as the endpoint directly but passes it with the
		/// notification server name to ASDKServiceHelper.GetServiceUrl; when true, the resolved Url
		/// is the endpoint.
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
		/// Passed as the last argument of the DataDefinition that GetAddedData builds for the
		/// output variable.
		/// </summary>
		private bool _canReturnNull = false;
		
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}


		/// <summary>
		/// Name of the process variable that Run fills with the reply; GetAddedData declares it as
		/// bool under this name.
		/// </summary>
		private string _Result = "UpdateDistributionPointsComponentResult";
		
		[Category("outputs")]
		[VariableType(typeof(bool), false, true)]
		[StringNotEmptyRule] 
		[Editor(typeof(global::LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		/// <summary>
		/// Collects reasons for two settings, the package GUID input and the URL override, and
		/// returns them together.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

							// Traced cases for an empty input: with Required, the "must be filled
							// in" reason is added with no break level given; with FillIn, the "is
							// empty" reason is added with BreakLevel.None; any other usage, such
							// as Ignore, adds nothing.
							bool _bool = sPackageGuid.IsFilledIn();
				if(!_bool)
				{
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
				
			// An empty Url is reported only when the override is on, so with the override off, an
			// empty Url passes this check.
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
		/// These keys must match the ones ReadFromStream looks for, and base state is written
		/// first, just as it is read first.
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
				
			// The guarded reads keep the field initializers when stored data lacks a key; for
			// example, a missing _usage_Input_sPackageGuid leaves the usage at FillIn.
			if( stream.ContainsValue( "_Url" ) )
				_Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if( stream.ContainsValue( "overrideDefaultUrl" ) )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );
				
			// _Timeout and _Result have no ContainsValue guard, so the stored data must hold both
			// keys.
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
		/// Declares at most one variable. It adds nothing when Result is null or empty, and
		/// otherwise adds Result typed as bool with CanReturnNull as its last argument.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			if( Result != null && Result != "" ){
				definitions.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			return definitions.ToArray();
		}		
		
		
		public override void Run(IData data)
		{
			
			try {
				object paramValue = null;
							string _sPackageGuid = (string)sPackageGuid.GetValue(data);
				// Reading the value before this check means it is always resolved, even when the
				// usage is Ignore.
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
					// string is a reference type, so this check does not throw, and the next line
					// sets the parameter to paramValue, which is null.
					if( typeof(string).IsValueType )
						throw new Exception("ValueType webparam cannot be ignored");					
					_sPackageGuid = (string)paramValue;
				}
			
	        // Used only when the URL override is off, where it is passed to GetServiceUrl.
	        string nsName = NotificationServerName.GetValue(data) as String;
			if (IsDebugEnabled) 
			{ 
				LogDebug(data, "nsName = " + nsName); 
			} 


		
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


        // The token is needed before the proxy is built, because SetAuthentication applies its
        // credentials to the new proxy.
        ProxySecurityToken securityToken = this.GetSecurityToken(data);
        if( securityToken == null )
        {
            throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
        }

		SWDSolnPackageManagementLibService proxy = new SWDSolnPackageManagementLibService();
		securityToken.SetAuthentication(proxy);



		// Example: with the override on, a resolved Url is used verbatim; with it off, the same
		// string and nsName go through GetServiceUrl, and the logged "Actual Url" shows the
		// result.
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
		
		bool _retVal = proxy.UpdateDistributionPoints(_sPackageGuid);
		// The reply is stored on every successful call; a failed call throws before this line, so
		// the variable is not written.
		data[Result] = _retVal; 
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
				// A bare throw rethrows the caught exception with its stack trace after the
				// message is logged.
				throw;
			}
		}
	}
}
