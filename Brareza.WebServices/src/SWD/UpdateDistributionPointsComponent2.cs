/*
 * Asks a software-management web service to update the distribution points of one package, which
 * is identified by a string value passed to UpdateDistributionPoints without parsing.
 * Designer-edited fields cover the timeout, the package value and its usage mode, and an optional
 * URL override. Each setter except OverrideDefaultUrl re-runs IsValid. The fields are saved and
 * restored by WriteToStream and ReadFromStream under identical keys. Run resolves the values from
 * the workflow data, needs a security token, configures the client's endpoint and timeout, makes
 * the call, and logs and rethrows any exception.
 */
using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Components.Default;

namespace Brareza.WebServices.SWD
{
	/// <summary>
	/// Distribute a package to distribution points.
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[ComponentImage("BrarezaComponent.png", typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[ComponentCategory("Brareza.Web Services.SWD")]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	public class UpdateDistributionPointsComponent2:Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable 
	{
		// Picks the endpoint in Run: true uses Url directly, false builds it from Url and the
		// Notification Server name. It also turns on the Url-required check in RunValidation.
		bool overrideDefaultUrl = false;
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof (int), false, false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout 
		{
			get 
			{
				return _Timeout;
			}

			set 
			{
				_Timeout = value;
				IsValid(true);
			}
		}

		// Defaults to 10000 and becomes client.Timeout after an int cast in Run.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof (int), 10000);
		[Category("input params")]
		[DisplayName("packageGuid")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public WebParamUsageType Usage_Input_packageGuid 
		{
			get 
			{
				return _usage_Input_packageGuid;
			}

			set 
			{
				_usage_Input_packageGuid = value;
				IsValid(true);
			}
		}

		// The initial run-time-variable mode makes an empty packageGuid a CannotRunWorkflow
		// problem until the mode is changed.
		WebParamUsageType _usage_Input_packageGuid = WebParamUsageType.IsRunTimeVariable;
	
		// This input is typed as string, so no Guid format is checked here; the text reaches the
		// service as entered.
		[HideIfValueIs("Usage_Input_packageGuid", WebParamUsageType.IsNull)]
		[VariableType(typeof (string),false,false)]
		[Category("inputs")]
		public VariableOrValueDataType packageGuid 
		{

			get 
			{
			return _packageGuid;
			}

			set 
			{
				_packageGuid = value;
				IsValid(true);
			}
		}

		VariableOrValueDataType _packageGuid = new VariableOrValueDataType(typeof (string));
		
		[DefaultValue(false)]
		[PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl 
		{
			get 
			{
				return overrideDefaultUrl;
			}
			set 
			{
				overrideDefaultUrl = value;
			}
		}

		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof (string),false,false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url 
		{
			get 
			{
				return _Url;
			}
			set 
			{
				_Url = value;
				IsValid(true);
			}
		}

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof (string));

		#region constructor
		public UpdateDistributionPointsComponent2()
		{
			// The default endpoint is applied only while designing, so other instances get none
			// from this constructor.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
			}
			}
		#endregion
		#region RunValidation (new with reasons)
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList l = new InvalidReasonsList();
			
			// For an unset value, constant mode reports "must be filled in" with no break level,
			// run-time mode reports "is empty" with CannotRunWorkflow, and IsNull reports nothing.
			if (!_packageGuid.IsFilledIn())
			{
				if (_usage_Input_packageGuid == WebParamUsageType.IsConstant)
				{
					l.Add(new InvalidReason(this, "'packageGuid' must be filled in", new string[] {"packageGuid"}));
				}
				else if (_usage_Input_packageGuid == WebParamUsageType.IsRunTimeVariable)
				{
					l.Add(new InvalidReason(this, "'packageGuid' is empty", BreakLevel.CannotRunWorkflow, new string[] {"packageGuid"}));
				}

			}
			// Url is needed only when it replaces the generated endpoint.
			if (overrideDefaultUrl && !_Url.IsFilledIn()) l.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.CannotRunWorkflow, new string[] {"Url"}));
			return l.GetInvalidReasons();
		}
		#endregion

		#region WriteToStream
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written before this class's keys, in the same order that
			// ReadFromStream follows.
			base.WriteToStream (stream);

			stream.AddValue("_Url", _Url);
			
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);
			
			stream.AddValue("_Timeout",_Timeout);
			
			stream.AddValue("_usage_Input_packageGuid",_usage_Input_packageGuid);
			
			stream.AddValue("_packageGuid",_packageGuid);
			
		}
		#endregion


		#region ReadFromStream
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// A key missing from the stream leaves the field at its initializer value; only
			// _Timeout is read unconditionally.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof (VariableOrValueDataType));

			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<Boolean>("overrideDefaultUrl");

			_Timeout = 	(VariableOrValueDataType)stream.GetValue("_Timeout", typeof (VariableOrValueDataType));
			
			if (stream.ContainsValue("_usage_Input_packageGuid")) 
			{
				_usage_Input_packageGuid = 	(WebParamUsageType)stream.GetValue("_usage_Input_packageGuid", typeof (WebParamUsageType));
			}
				
			if (stream.ContainsValue("_packageGuid")) 
			{
				_packageGuid = 	(VariableOrValueDataType)stream.GetValue("_packageGuid", typeof (VariableOrValueDataType));
			}
			
		}
		#endregion


		#region Run
		public override void Run(IData data)
		{
			try  
			{
				object _tmp = null;
 
				// A null string can come out of this cast; the debug branch below logs that case
				// as NULL instead of an empty value.
				string _packageGuid = ((string)packageGuid.GetValue(data));
				if (_usage_Input_packageGuid != WebParamUsageType.IsNull) 
				{
					if (IsDebugEnabled)
						if (_packageGuid != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  "packageGuid", typeof(string), _packageGuid)); else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL",  "packageGuid", typeof(string)));
				}
				else 
				{
					// string is a reference type, so IsNull mode does not throw; it replaces the
					// resolved value with null, which is then sent to the service.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_packageGuid = (string)_tmp;
				}
				var nsName =  NotificationServerName.GetValue(data) as String;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);


				String componentUrl = (String)Url.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + componentUrl);
			
				int componentTimeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + componentTimeout.ToString());

			
				// Without a token the run fails with an exception before the client exists.
				ProxySecurityToken proxyToken= GetSecurityToken(data);
				if (proxyToken == null) 
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.") ;
				}
				SoftwareManagementBasicService client = new SoftwareManagementBasicService();
				// Credentials are set on the client before its endpoint, timeout and call.
				proxyToken.SetAuthentication(client);
				
				if (overrideDefaultUrl) 
				{
					client.Url = componentUrl;
				}
				else 
				{
					// With no override, GetServiceUrl builds the endpoint from the resolved Url
					// and the server name; the result is logged below as the actual Url.
					client.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(componentUrl,nsName);
				}			

				client.Timeout = componentTimeout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + client.Url);
				
				// The only remote call; a service failure surfaces here and is handled by the
				// catch block.
				client.UpdateDistributionPoints(_packageGuid);
			
				if (IsDebugEnabled) LogDebug(data, "done!");

			}
			catch (Exception _exc) 
			{
				// Error logging records just the message, and the bare throw keeps the original
				// exception and stack trace for the workflow engine.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + _exc.Message);
				}
				throw;
			}
			return;
		}
		#endregion

	}
}
