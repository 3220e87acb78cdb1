/*
 * A workflow component calls `GetProgramsFromPackage` on the software-delivery program service for
 * one package GUID. It follows the same setting, persistence and run pattern as the other
 * generated web-service components, with one input parameter added. A usage mode decides whether
 * that parameter is required, taken from data or ignored. Validation, the property sheet and `Run`
 * all branch on this mode. The result is an array of `SWDSolnProgramDetails` stored under
 * `Result`, and a null result is either rejected or left unstored, depending on `CanReturnNull`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;

using Alvovio.Workflow.Core;

using LogicBase.Brareza.ASDKGenerator;


//source proxy namespace: Brareza.WebServices.SWD.Program
//source web service: SWDSolnProgramManagementLibService

namespace Brareza.WebServices.SWD.Program
{
	[Serializable()]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.SWD.Program")]
	public class GetProgramsFromPackageComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {

		private bool overrideDefaultUrl;
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		/// <summary>
		/// The usage mode starts as `UseValueFromData`. `ReadFromStream` keeps this default when
		/// the saved stream lacks the `_usage_Input_sPackageGuid` key.
		/// </summary>
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.UseValueFromData;
		private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(System.String));

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		private bool _canReturnNull = false;
		private string _Result = "GetProgramsFromPackageComponentResult";
		
		public GetProgramsFromPackageComponent()
		{
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
			}
		}
	
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(Int32), false, false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get{
				return _Timeout;
			}
			set{
  				_Timeout = value;
  				IsValid(true);
			}
		}
        
		/// <summary>
		/// Shown as a radio group labelled "sPackageGuid". `RunValidation` and `Run` both read the
		/// chosen mode from the backing field.
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sPackageGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sPackageGuid
		{
			get
			{
				return _usage_Input_sPackageGuid;
			}
			set{
				_usage_Input_sPackageGuid = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Hidden in the sheet once the mode is `IgnoreParam`. `Run` still resolves its value first
		/// and then discards it.
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.IgnoreParam)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType sPackageGuid
		{
			get{
				return _sPackageGuid;
			}
			set{
  				_sPackageGuid = value;
  				IsValid(true);
			}
		}
				
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get{
				return overrideDefaultUrl;
			}
			set{
  				overrideDefaultUrl = value;
			}
		}
        
		[VariableType(typeof(System.String), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[Category("relative url")]
		public VariableOrValueDataType Url
		{
			get{
				return _Url;
			}
			set{
  				_Url = value;
  				IsValid(true);
			}
		}
	
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull{
			get {return _canReturnNull;}
			set {_canReturnNull = value; IsValid(true);}
		}

		/// <summary>
		/// The output is typed as an array of `SWDSolnProgramDetails`. `GetAddedData` declares it
		/// with the same flags this attribute uses.
		/// </summary>
		[VariableType(typeof(Brareza.WebServices.SWD.Program.SWDSolnProgramDetails), true, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")]
		[StringNotEmptyRule()]
		public string Result{
			get{
				return _Result;
			}
			set{
  				_Result = value;
  				IsValid(true);
			}
		}

		protected override InvalidReason[] RunValidation()
		{
		
			InvalidReasonsList _invalidReasons = new InvalidReasonsList();
			
			// An empty `sPackageGuid` gives an error reason under `Mandatory` and a `NotFilled`
			// reason under `UseValueFromData`. Under `IgnoreParam` it gives none.
			if (!_sPackageGuid.IsFilledIn())
			{
				if (_usage_Input_sPackageGuid == WebParamUsageType.Mandatory)
				{
					_invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in","sPackageGuid"));
				}
				else if (_usage_Input_sPackageGuid == WebParamUsageType.UseValueFromData)
				{
					_invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.NotFilled ,"sPackageGuid"));
				}
			}
			
			if(overrideDefaultUrl && !_Url.IsFilledIn())
				_invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NotFilled , "Url"));
			
			return _invalidReasons.GetInvalidReasons();
		}
        
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			// The parameter keys come after the common ones. `ReadFromStream` reads both of them
			// only if present.
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if(stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if(stream.ContainsValue("_usage_Input_sPackageGuid"))
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			if(stream.ContainsValue("_sPackageGuid"))
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
		}

		public DataDefinition[] GetAddedData()
		{
			List <DataDefinition> dataElements = new List <DataDefinition>();
			if (Result != null && Result != "")
			{
				dataElements.Add(new DataDefinition(Result, typeof(Brareza.WebServices.SWD.Program.SWDSolnProgramDetails), true, CanReturnNull));
			}
			return dataElements.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
				// Always null. It is the value sent in place of an ignored parameter.
				object param__sPackageGuid = null;
				// This local string shadows the field of the same name, so within `Run` the field
				// is reached only through the `sPackageGuid` property.
				string _sPackageGuid = (string)(this.sPackageGuid.GetValue(data));
				if(this._usage_Input_sPackageGuid == WebParamUsageType.IgnoreParam)
				{
					// `System.String` is a reference type, so this check never throws here, and
					// the ignored parameter goes to the service as null.
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_sPackageGuid = (string)param__sPackageGuid;
				}
				else
					if(IsDebugEnabled) {
						if (_sPackageGuid != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(System.String), _sPackageGuid)); }
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(System.String))); 
						}
					}
				

				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);
				string url = (string)Url.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
					LogDebug(data, "Url = " + url);

				int timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "Timeout = " + timeout);

				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data) as LogicBase.Components.Default.Security.ProxySecurityToken;
				if(securityToken == null)
			  	{
			  		throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			  	}
				
				//load service
				SWDSolnProgramManagementLibService service = new SWDSolnProgramManagementLibService();
				securityToken.SetAuthentication(service);
				if (overrideDefaultUrl)
				{
					service.Url = (string)url;
				}
				else
				{
					// As in the other components, the address comes from the resolved `Url` plus
					// the server name unless the override is on.
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				service.Timeout = timeout;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + service.Url);
				
					// The parameter is passed as resolved: the data value, or null when ignored.
					SWDSolnProgramDetails[] r = service.GetProgramsFromPackage(_sPackageGuid);
					// A non-null array is stored even when empty. A null result under
					// `CanReturnNull` leaves the `Result` variable unassigned.
					if(r != null)
					{
						data[Result] = r;
					}
					else
					{ 
						if(!CanReturnNull)
						{
							// The exception is logged here and then logged again by the outer
							// `catch`, which writes its message before rethrowing.
							Exception e1 = new Exception("Null return is not allowed");
							if(IsErrorEnabled) LogError(data, e1);
							throw e1;
						}
					}
					if (IsDebugEnabled)
						LogDebug(data, "done!");
				
			}
			catch (Exception ex)
			{
				// Every failure, including the null-return error and the missing-token error, is
				// logged and rethrown unchanged to the workflow engine.
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
