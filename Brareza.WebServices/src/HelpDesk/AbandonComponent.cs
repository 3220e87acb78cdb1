/*
 * Two workflow components run one call each on the HelpDesk web service: `AbandonComponent` calls
 * `Abandon` and `PingBackgroundComponent` calls `PingBackground`. The two classes are built the
 * same way. Their settings are a timeout, an optional URL override and the name of the output
 * variable, and `WriteToStream`/`ReadFromStream` save and load these under fixed keys. At design
 * time `GetAddedData` declares the `Int64` output variable that `Run` later fills. At run time
 * `Run` resolves the settings against the process data and requires a `ProxySecurityToken`. It
 * then picks the service address, calls the service and stores the returned number under `Result`.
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


//source proxy namespace: Brareza.WebServices.HelpDesk
//source web service: WebService

namespace Brareza.WebServices.HelpDesk
{
	/// <summary>
	/// The `PropertyPage` attributes fold the property categories used below into designer pages:
	/// "relative url" and "outputs" go under Configuration, and "Others" (Timeout) goes under
	/// Advanced.
	/// </summary>
	[Serializable()]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	public class AbandonComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {

		private bool overrideDefaultUrl;
		/// <summary>
		/// Defaults to the constant 10000. `Run` unboxes it with an `(int)` cast and hands it
		/// straight to `service.Timeout`, so the variable or value must resolve to an `Int32`.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		private bool _canReturnNull = false;
		/// <summary>
		/// Name of the process variable that `GetAddedData` declares and `Run` writes. An empty
		/// name passes `GetAddedData`'s check but fails the `StringNotEmptyRule` on `Result`.
		/// </summary>
		private string _Result = "AbandonComponentResult";
		
		public AbandonComponent()
		{
			// The default address is seeded only when the designer creates the component. Outside
			// design mode `_Url` starts with no default, and `ReadFromStream` replaces it when the
			// saved stream has the `_Url` key.
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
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
        
		/// <summary>
		/// Hidden in the sheet while `OverrideDefaultUrl` is false. `Run` still reads it in that
		/// case and passes it with the server name to `ASDKServiceHelper.GetServiceUrl`.
		/// </summary>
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

		[VariableType(typeof(System.Int64), false, true)]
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

		/// <summary>
		/// Adds the one rule that depends on two settings. For example, with `OverrideDefaultUrl`
		/// true and `Url` empty it returns one `NotFilled` reason on "Url". With the override
		/// false, an empty `Url` yields no reasons.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
		
			InvalidReasonsList _invalidReasons = new InvalidReasonsList();
			
			if(overrideDefaultUrl && !_Url.IsFilledIn())
				_invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NotFilled , "Url"));
			
			return _invalidReasons.GetInvalidReasons();
		}
        
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first, then this component's five keys. `ReadFromStream`
			// reads them back by key name.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// `_Url`, `overrideDefaultUrl` and `_canReturnNull` are read only if present, so a
			// stream without them leaves the field initialisers in place (override off,
			// `CanReturnNull` false). `_Timeout` and `_Result` are fetched without a presence
			// check.
			if(stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
		}

		/// <summary>
		/// Declares one `Int64` variable named by `Result`, with its nullability taken from
		/// `CanReturnNull`. A null or empty name gives an empty array, so nothing is added to the
		/// process data.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List <DataDefinition> dataElements = new List <DataDefinition>();
			if (Result != null && Result != "")
			{
				dataElements.Add(new DataDefinition(Result, typeof(System.Int64), false, CanReturnNull));
			}
			return dataElements.ToArray();
		}

		/// <summary>
		/// Resolves every setting against the current process data before any network call. It then
		/// authenticates and addresses the proxy, and makes exactly one service call.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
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

				// The `as` cast yields null both when no token is available and when the token is
				// of another type. Either way the run stops before a proxy is created.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data) as LogicBase.Components.Default.Security.ProxySecurityToken;
				if(securityToken == null)
			  	{
			  		throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			  	}
				
				//load service
				WebService service = new WebService();
				securityToken.SetAuthentication(service);
				// With the override on, the resolved `Url` is used verbatim. Otherwise the address
				// comes from `GetServiceUrl`, built from that same `Url` value and the resolved
				// Notification Server name.
				if (overrideDefaultUrl)
				{
					service.Url = (string)url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				service.Timeout = timeout;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + service.Url);
				
					// The call returns a `long`, which cannot be null, so `CanReturnNull` here
					// only affects the declared variable and is not checked at run time.
					long result = service.Abandon();
					data[Result] = result;
					if (IsDebugEnabled)
						LogDebug(data, "done!");
				
			}
			catch (Exception ex)
			{
				// Logs only the message, then uses `throw;` so the caller gets the original
				// exception with its stack trace unchanged.
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
	
	/// <summary>
	/// Same settings, validation, persistence keys and run sequence as `AbandonComponent`. Only the
	/// default output name and the service method called differ.
	/// </summary>
	[Serializable()]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	public class PingBackgroundComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {

		private bool overrideDefaultUrl;
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		private bool _canReturnNull = false;
		/// <summary>
		/// The default output name differs from `AbandonComponent`'s, so a new instance of each
		/// declares a separate variable.
		/// </summary>
		private string _Result = "PingBackgroundComponentResult";
		
		public PingBackgroundComponent()
		{
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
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

		[VariableType(typeof(System.Int64), false, true)]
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
		}

		public DataDefinition[] GetAddedData()
		{
			List <DataDefinition> dataElements = new List <DataDefinition>();
			if (Result != null && Result != "")
			{
				dataElements.Add(new DataDefinition(Result, typeof(System.Int64), false, CanReturnNull));
			}
			return dataElements.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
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
				WebService service = new WebService();
				securityToken.SetAuthentication(service);
				if (overrideDefaultUrl)
				{
					service.Url = (string)url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				service.Timeout = timeout;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + service.Url);
				
					// `PingBackground` returns a `long`, stored under `Result` just as in
					// `AbandonComponent.Run`.
					long result = service.PingBackground();
					data[Result] = result;
					if (IsDebugEnabled)
						LogDebug(data, "done!");
				
			}
			catch (Exception ex)
			{
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
