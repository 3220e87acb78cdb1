/*
 * Defines a workflow component that calls CreateResourceAssociation on an
 * AssetManagementLibService with three Guids: an association type, a parent resource and a child
 * resource. Each Guid has a VariableOrValueDataType value plus a WebParamUsageType choice. These
 * pairs, along with Url, OverrideDefaultUrl and Timeout, are checked by RunValidation and saved
 * and restored by WriteToStream and ReadFromStream under matching string keys. At run time Run
 * resolves every value against the supplied IData, requires a ProxySecurityToken, points the
 * service at an explicit or derived URL and makes the call, logging and rethrowing any exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services.Protocols;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;

using LogicBase.Components.Default.Security;

using LogicBase.Framework;

using LogicBase.Brareza.ASDKGenerator;


using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Asset
{
	/// <summary>
	/// The Category names on the properties below match the lists here: 'inputs' and 'relative url'
	/// are listed under Configuration, 'input params' under Params Usage and 'Others' under
	/// Advanced.
	/// </summary>
	[Serializable]
	[ComponentCategoryAttribute(@"Brareza.Web Services.Asset")]
	[PropertyPageOrderAttribute(new string[]{@"Configuration",@"Advanced",@"Params Usage",@"Notification Server",@"Settings"})]
	[PropertyPageJoin(@"Params Usage",new string[]{@"input params",@"output params"})]
	[PropertyPageJoin(@"Advanced",new string[]{@"Others"})]
	[PropertyPageJoin(@"Configuration",new string[]{@"relative url",@"headers",@"inputs",@"outputs"})]
	[ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreateResourceAssociationComponent : BaseBrarezaSinglePathWSComponent,IStorable
	{
		// This componenet instantiates Asset Management Lib Service .

		public CreateResourceAssociationComponent()
		{
			// The default endpoint is only assigned in design mode; at run time Url keeps whatever
			// was set or read from the stream.
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://notificationserver.example/brareza/asdkasset/AssetManagementLibService.asmx";
			}
		}


		// Timeout starts as an Int32 value of 10000 and is resolved in Run and assigned to
		// service.Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);

		[VariableType(typeof(System.Int32))]
		[VariableOrValueNotEmptyRuleAttribute]
		[Category(@"Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				// Every setter in this class except OverrideDefaultUrl's calls IsValid(true) after
				// storing the new value.
				IsValid(true);
			}
		}

		// Usage values default to Variable. Choosing Do_Not_Provide_Input hides the matching input
		// property through HideIfValueIs and, in Run, makes the call throw because Guid is a value
		// type.
		private WebParamUsageType _usage_Input_resourceAssociationTypeGuid = WebParamUsageType.Variable;

		[DisplayName(@"resourceAssociationTypeGuid")]
		[Category(@"input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_resourceAssociationTypeGuid
		{
			get
			{
				return this._usage_Input_resourceAssociationTypeGuid;
			}
			set
			{
				this._usage_Input_resourceAssociationTypeGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _resourceAssociationTypeGuid = new VariableOrValueDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_resourceAssociationTypeGuid",WebParamUsageType.Do_Not_Provide_Input)]
		public VariableOrValueDataType resourceAssociationTypeGuid

		{
			get
			{
				return this._resourceAssociationTypeGuid;
			}
			set
			{
				this._resourceAssociationTypeGuid = value;
				IsValid(true);
			}
		}

		private WebParamUsageType _usage_Input_parentResourceGuid = WebParamUsageType.Variable;

		[DisplayName(@"parentResourceGuid")]
		[Category(@"input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_parentResourceGuid
		{
			get
			{
				return this._usage_Input_parentResourceGuid;
			}
			set
			{
				this._usage_Input_parentResourceGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _parentResourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_parentResourceGuid",WebParamUsageType.Do_Not_Provide_Input)]
		public VariableOrValueDataType parentResourceGuid

		{
			get
			{
				return this._parentResourceGuid;
			}
			set
			{
				this._parentResourceGuid = value;
				IsValid(true);
			}
		}

		private WebParamUsageType _usage_Input_childResourceGuid = WebParamUsageType.Variable;

		[DisplayName(@"childResourceGuid")]
		[Category(@"input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_childResourceGuid
		{
			get
			{
				return this._usage_Input_childResourceGuid;
			}
			set
			{
				this._usage_Input_childResourceGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _childResourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_childResourceGuid",WebParamUsageType.Do_Not_Provide_Input)]
		public VariableOrValueDataType childResourceGuid

		{
			get
			{
				return this._childResourceGuid;
			}
			set
			{
				this._childResourceGuid = value;
				IsValid(true);
			}
		}

		// When false, Url is hidden in the editor and Run builds the address through
		// ASDKServiceHelper.GetServiceUrl instead of using Url as it stands.
		private bool overrideDefaultUrl;

		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category(@"relative url")]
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

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[Category(@"relative url")]
		[VariableType(typeof(string))]
		[HideIfValueIs("OverrideDefaultUrl",false)]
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

		// Each of the three Guid inputs is only examined when it is not filled in, and the reason
		// depends on its usage. Do_Not_Provide_Input adds a 'must be filled in' reason through the
		// Add overload without a BreakLevel. Variable adds an 'is empty' reason at
		// BreakLevel.Error. Any other usage adds nothing.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();

			if( ! this._resourceAssociationTypeGuid.IsFilledIn())
			{
				if(_usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Do_Not_Provide_Input)
				{
					reasonsList.Add(this,"'resourceAssociationTypeGuid' must be filled in","resourceAssociationTypeGuid");
				}
				else if(_usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Variable)
				{
					reasonsList.Add(this,"'resourceAssociationTypeGuid' is empty", BreakLevel.Error, "resourceAssociationTypeGuid");
				}
				
			}
			if( ! this._parentResourceGuid.IsFilledIn())
			{
				if(_usage_Input_parentResourceGuid == WebParamUsageType.Do_Not_Provide_Input)
				{
					reasonsList.Add(this,"'parentResourceGuid' must be filled in","parentResourceGuid");
				}
				else if(_usage_Input_parentResourceGuid == WebParamUsageType.Variable)
				{
					reasonsList.Add(this,"'parentResourceGuid' is empty", BreakLevel.Error, "parentResourceGuid");
				}
				
			}
			if( ! this._childResourceGuid.IsFilledIn())
			{
				if(_usage_Input_childResourceGuid == WebParamUsageType.Do_Not_Provide_Input)
				{
					reasonsList.Add(this,"'childResourceGuid' must be filled in","childResourceGuid");
				}
				else if(_usage_Input_childResourceGuid == WebParamUsageType.Variable)
				{
					reasonsList.Add(this,"'childResourceGuid' is empty", BreakLevel.Error, "childResourceGuid");
				}
				
			}

			// Url is only required when OverrideDefaultUrl is set; otherwise an empty Url passes
			// validation.
			if( overrideDefaultUrl && ! _Url.IsFilledIn())
				reasonsList.Add(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Error, "Url");

			return reasonsList.GetInvalidReasons();
		}

		// The base state is written first, then each field under its own field name;
		// ReadFromStream looks up these exact strings, so a renamed key would not be found on
		// load.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			
			stream.AddValue("_usage_Input_resourceAssociationTypeGuid", _usage_Input_resourceAssociationTypeGuid);
			stream.AddValue("_resourceAssociationTypeGuid", _resourceAssociationTypeGuid);
			
			stream.AddValue("_usage_Input_parentResourceGuid", _usage_Input_parentResourceGuid);
			stream.AddValue("_parentResourceGuid", _parentResourceGuid);
			
			stream.AddValue("_usage_Input_childResourceGuid", _usage_Input_childResourceGuid);
			stream.AddValue("_childResourceGuid", _childResourceGuid);
			
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Every key except _Timeout is read only if present, so a stream without it leaves the
			// field initializer's value; for example, a missing usage key keeps Variable.
			if(stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read without a ContainsValue check.
			this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_usage_Input_resourceAssociationTypeGuid"))
				this._usage_Input_resourceAssociationTypeGuid = (WebParamUsageType) stream.GetValue("_usage_Input_resourceAssociationTypeGuid", typeof(WebParamUsageType));
			
			if(stream.ContainsValue("_resourceAssociationTypeGuid"))
				this._resourceAssociationTypeGuid = (VariableOrValueDataType) stream.GetValue("_resourceAssociationTypeGuid", typeof(VariableOrValueDataType));
			
			if(stream.ContainsValue("_usage_Input_parentResourceGuid"))
				this._usage_Input_parentResourceGuid = (WebParamUsageType) stream.GetValue("_usage_Input_parentResourceGuid", typeof(WebParamUsageType));
			
			if(stream.ContainsValue("_parentResourceGuid"))
				this._parentResourceGuid = (VariableOrValueDataType) stream.GetValue("_parentResourceGuid", typeof(VariableOrValueDataType));
			
			if(stream.ContainsValue("_usage_Input_childResourceGuid"))
				this._usage_Input_childResourceGuid = (WebParamUsageType) stream.GetValue("_usage_Input_childResourceGuid", typeof(WebParamUsageType));
			
			if(stream.ContainsValue("_childResourceGuid"))
				this._childResourceGuid = (VariableOrValueDataType) stream.GetValue("_childResourceGuid", typeof(VariableOrValueDataType));
			
		}

		// Inputs are resolved and logged first, then the name, URL and timeout, then the token and
		// service setup, and the single service call comes last.
		public override void Run(IData data)
		{
			try
			{
				// Check inputs
				object var = null;
				// Each Guid is cast from GetValue(data) before its usage is checked, so the cast
				// runs even when the usage is Do_Not_Provide_Input.
				System.Guid loc__resourceAssociationTypeGuid = ((System.Guid) this.resourceAssociationTypeGuid.GetValue(data));
			if(_usage_Input_resourceAssociationTypeGuid != WebParamUsageType.Do_Not_Provide_Input)
			{
				if(IsDebugEnabled) LogDebug(data,String.Format("Param {0} of type = {1} and value = {2}","resourceAssociationTypeGuid",typeof(System.Guid), loc__resourceAssociationTypeGuid));
			}
			else
			{
				// typeof(System.Guid).IsValueType is true, so this branch always throws and the
				// cast of the null var below is never reached.
				if(typeof(System.Guid).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				loc__resourceAssociationTypeGuid = ((System.Guid) var);
			}
			System.Guid loc__parentResourceGuid = ((System.Guid) this.parentResourceGuid.GetValue(data));
			if(_usage_Input_parentResourceGuid != WebParamUsageType.Do_Not_Provide_Input)
			{
				if(IsDebugEnabled) LogDebug(data,String.Format("Param {0} of type = {1} and value = {2}","parentResourceGuid",typeof(System.Guid), loc__parentResourceGuid));
			}
			else
			{
				if(typeof(System.Guid).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				loc__parentResourceGuid = ((System.Guid) var);
			}
			System.Guid loc__childResourceGuid = ((System.Guid) this.childResourceGuid.GetValue(data));
			if(_usage_Input_childResourceGuid != WebParamUsageType.Do_Not_Provide_Input)
			{
				if(IsDebugEnabled) LogDebug(data,String.Format("Param {0} of type = {1} and value = {2}","childResourceGuid",typeof(System.Guid), loc__childResourceGuid));
			}
			else
			{
				if(typeof(System.Guid).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				loc__childResourceGuid = ((System.Guid) var);
			}

				// Get Inputs
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)  {
				LogDebug(data, "nsName = " + nsName);
				}


				// These locals hide the _Url and _Timeout fields for the rest of Run and hold the
				// values resolved against data.
				string _Url = (string) this.Url.GetValue(data);
				if (IsDebugEnabled)  {
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)  {
					LogDebug(data, "Url = " + _Url);
				}

				int _Timeout = (int) this.Timeout.GetValue(data);
				if (IsDebugEnabled)  {
					LogDebug(data, "Timeout = " + _Timeout.ToString());
				}

				// A null token ends the run here, before any service object is created.
				ProxySecurityToken proxyToken = GetSecurityToken(data);
				if(proxyToken == null){
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				AssetManagementLibService service = new AssetManagementLibService();
				// Authentication is applied to the service before its Url and Timeout are set.
				proxyToken.SetAuthentication(service);

				if (overrideDefaultUrl)
				{
					service.Url = _Url;
				}
				else
				{
					// Without the override, the resolved Url and nsName are both handed to
					// GetServiceUrl, and its result becomes the endpoint.
					service.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName);
				}
				service.Timeout = _Timeout;

				if (IsDebugEnabled)  {
					LogDebug(data, "Actual Url = " + service.Url );
				}
				
				// The call's return value, if any, is not used, and nothing is written back to
				// data.
				service.CreateResourceAssociation(loc__resourceAssociationTypeGuid,loc__parentResourceGuid,loc__childResourceGuid);
				

				if (IsDebugEnabled)  {
					LogDebug(data, "done!");
				}

			} catch (Exception exc) {
				// Errors are only logged when IsErrorEnabled is set, but they are rethrown either
				// way.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				// A bare throw rethrows the caught exception with its original stack trace, so
				// callers see the real failure and not a wrapper.
				throw ;
			}
		}
	}
}
