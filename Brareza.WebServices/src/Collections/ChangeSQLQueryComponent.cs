/*
 * Calls ChangeSQLQuery on the collection management web service, passing a collection item Guid
 * and a SQL query string. Each input is kept as a variable-or-value together with a usage mode set
 * in the designer. RunValidation checks the inputs and the URL settings, and WriteToStream and
 * ReadFromStream persist the same fields under matching keys. At run time, Run resolves every
 * input against the process data and fetches a security token through the base class. It then
 * points the service proxy at either the explicit Url or a computed one, and makes the call.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// These attributes merge the property categories into the Configuration, Advanced and Params
	/// Usage pages and fix their order, so each input's usage mode shows under Params Usage and its
	/// value shows under Configuration.
	/// </summary>
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategoryAttribute("Brareza.Web Services.Collections")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class ChangeSQLQueryComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		private bool overrideDefaultUrl = false;
		// The timeout starts as a fixed Int32 of 10000, and Run passes the resolved value to the
		// proxy's Timeout without any change.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), Convert.ChangeType(10000, typeof(System.Int32)));
		// Because InputVariable is the default usage, an input left empty is reported by
		// RunValidation at NoRun until the designer fills it in or switches it to DontUse.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.InputVariable;
		// This input is typed as Guid, and Run casts the resolved value straight to Guid.
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));
		private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.InputVariable;
		private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));

		// A default service address is put into Url only while in design mode; at run time Url
		// holds whatever was configured or read from the stream.
		public ChangeSQLQueryComponent()
		{
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
		}

		[Category("Others"),
		VariableOrValueNotEmptyRule(),
		VariableType(typeof(System.Int32), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Every setter except the one for OverrideDefaultUrl calls IsValid(true), so changing
			// a value re-runs validation at once.
			set { _Timeout = value; IsValid(true); }
		}

		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("collectionItemGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_collectionItemGuid
		{
			get { return _usage_Input_collectionItemGuid; }
			set { _usage_Input_collectionItemGuid = value; IsValid(true); }
		}

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_collectionItemGuid",WebParamUsageType.DontUse)]
		[VariableType(typeof(System.Guid), false, false)]
		public VariableOrValueDataType collectionItemGuid
		{
			get { return _collectionItemGuid; }
			set { _collectionItemGuid = value; IsValid(true); }
		}

		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sqlQuery")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sqlQuery
		{
			get { return _usage_Input_sqlQuery; }
			set { _usage_Input_sqlQuery = value; IsValid(true); }
		}

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sqlQuery",WebParamUsageType.DontUse)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType sqlQuery
		{
			get { return _sqlQuery; }
			set { _sqlQuery = value; IsValid(true); }
		}

		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			// This setter does not call IsValid, so the Url rule in RunValidation is only checked
			// again the next time validation runs.
			set { overrideDefaultUrl = value; }
		}

		// Url is shown only when OverrideDefaultUrl is true, but Run reads it in both cases,
		// because the computed address is also built from it.
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		// The reason for each input depends on its usage mode. An unfilled Required input gives a
		// reason with no break level passed, an unfilled InputVariable input gives one at NoRun,
		// and DontUse gives none. Example: an empty sqlQuery set to Required yields "must be
		// filled in", while set to DontUse it passes.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (!_collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[]{"collectionItemGuid"}));
				else if (_usage_Input_collectionItemGuid == WebParamUsageType.InputVariable)
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.NoRun, new string[]{"collectionItemGuid"}));
			}
			if (!_sqlQuery.IsFilledIn())
			{
				if (_usage_Input_sqlQuery == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'sqlQuery' must be filled in", new string[]{"sqlQuery"}));
				else if (_usage_Input_sqlQuery == WebParamUsageType.InputVariable)
					invalidReasons.Add(new InvalidReason(this, "'sqlQuery' is empty", BreakLevel.NoRun, new string[]{"sqlQuery"}));
			}
			// This check fails only when OverrideDefaultUrl is true and Url is empty; with the
			// override off, an empty Url is accepted.
			if (!(!overrideDefaultUrl || _Url.IsFilledIn()))
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[]{"Url"}));
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first, and each key written here must match the key
			// ReadFromStream looks for.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);
			stream.AddValue("_usage_Input_sqlQuery", _usage_Input_sqlQuery);
			stream.AddValue("_sqlQuery", _sqlQuery);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Every key except _Timeout is read only if it is present, so a stream without it
			// leaves the field at its initializer value, such as usage InputVariable or override
			// false.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read with no ContainsValue check, so the stream must carry this key.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sqlQuery"))
			{
				_usage_Input_sqlQuery = (WebParamUsageType)stream.GetValue("_usage_Input_sqlQuery", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sqlQuery"))
			{
				_sqlQuery = (VariableOrValueDataType)stream.GetValue("_sqlQuery", typeof(VariableOrValueDataType));
			}
		}

		public override void Run(IData data)
		{
			try
			{
				// ignored holds null and takes the place of a parameter whose usage is DontUse.
				object ignored = null;
				// The value is resolved and cast to Guid before the usage mode is looked at.
				Guid _collectionItemGuid = (Guid)this.collectionItemGuid.GetValue(data);
				if(_usage_Input_collectionItemGuid != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), _collectionItemGuid));
				}
				else
				{
					// Guid is a value type, so under DontUse this branch always throws and the
					// null assignment below is never reached.
					if(typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_collectionItemGuid = (System.Guid)ignored;
				}

				string _sqlQuery = (string)this.sqlQuery.GetValue(data);
				if(_usage_Input_sqlQuery != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
					{
						// A null query is logged as NULL rather than being formatted as a value.
						if(_sqlQuery != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sqlQuery", typeof(System.String), _sqlQuery));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sqlQuery", typeof(System.String)));
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					// For a string input, DontUse replaces the resolved value with null before the
					// service call.
					_sqlQuery = (System.String)ignored;
				}

				string nsName = this.NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);

				// Url is resolved even when the override is off, because the computed branch
				// passes it to ASDKServiceHelper.GetServiceUrl together with the server name.
				string Url = (string)this.Url.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled)
					LogDebug(data, "Url = " + Url);

				int Timeout = (int)this.Timeout.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "Timeout = " + Timeout.ToString());

				// The token is supplied from the process data through the base class; with no
				// token the proxy cannot be authenticated, so Run stops here with an exception.
				LogicBase.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
				if(token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Brareza.WebServices.Collections.CollectionManagementService wseService = new Brareza.WebServices.Collections.CollectionManagementService();
				token.SetAuthentication(wseService);
				// With the override on, the configured Url is used exactly as given; otherwise the
				// helper derives the address from Url and nsName.
				if(overrideDefaultUrl)
					wseService.Url = Url;
				else
					wseService.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
				// The resolved timeout goes to the proxy unchanged, so the default is 10000.
				wseService.Timeout = Timeout;
				if(IsDebugEnabled)
					LogDebug(data, "Actual Url = " + wseService.Url);
				
				wseService.ChangeSQLQuery(_collectionItemGuid, _sqlQuery);
				if(IsDebugEnabled)
					LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				// Only the message is logged, and throw; rethrows the original exception with its
				// stack trace so the workflow still sees the failure.
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
