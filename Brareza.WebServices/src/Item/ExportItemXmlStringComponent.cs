/*
 * Configures and runs a workflow step that calls ExportItemXmlString on an ItemManagementService
 * proxy for one item Guid and stores the returned string in the process data. Designer properties
 * hold the Guid and its usage mode, the timeout, the URL override, the output variable name and
 * the null policy. WriteToStream and ReadFromStream persist these fields under matching keys.
 * GetAddedData announces the output variable to later steps. Run resolves each input against the
 * live data, builds and authenticates the proxy, picks its URL and writes the result under the
 * Result name.
 */
using System;
using System.ComponentModel;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Framework;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Item
{
	/// <summary>
	/// A process component that exports the specified item as an XML file and returns a string that contains the file contents.
	/// </summary>
	[Serializable()]
	
	[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new String[]{"Others"})]
	[PropertyPageJoin("Params Usage", new String[]{"input params", "output params"})]
	[PropertyPageJoin("Configuration", new String[]{"relative url", "headers", "inputs", "outputs"})]
	public class ExportItemXmlStringComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// When true, Run sends the request to the Url value exactly as given; when false, the Url
		// value and the server name are passed to GetServiceUrl to build the address.
		private bool overrideDefaultUrl;
        // Defaults to 10000 and is copied unchanged into the proxy's Timeout in Run.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Starts as UseAsAllowed, so an empty itemGuid yields only a connection-allowing reason in
		// RunValidation rather than a hard error.
		WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.UseAsAllowed;
        VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		bool _canReturnNull = false;
		// Name of the process variable that receives the exported string; GetAddedData declares it
		// and Run writes to it.
		private string _Result = "ExportItemXmlStringComponentResult";

		public ExportItemXmlStringComponent()
		{
			// The default Url is applied only while the designer is active, so it affects only
			// instances created there.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
			}
		}
		
		[VariableType(typeof(int))]
        [VariableOrValueNotEmptyRule]
		[System.ComponentModel.Category("Others")]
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

		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[System.ComponentModel.DisplayName("itemGuid")]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get
			{
				return _usage_Input_itemGuid;
			}
			set
			{
				_usage_Input_itemGuid = value;
				IsValid(true);
			}
		}

		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(System.Guid))]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			set
			{
				_itemGuid = value;
				IsValid(true);
			}
		}
		
		
		[PropertyIndex(0)]
        [System.ComponentModel.Category("relative url")]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
			set
			{
				// This setter does not call IsValid, so the Url requirement in RunValidation is
				// only rechecked on the next validation pass.
				this.overrideDefaultUrl = value;
			}
		}

        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [System.ComponentModel.Category("relative url")]
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url {
			get { return _Url; }
			set {
				_Url = value;
				IsValid(true);
			}
		}

		[PropertyIndex(0)]
		[System.ComponentModel.Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

		[StringNotEmptyRule()]
		[VariableType(typeof(string), true)]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Category("outputs")]
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				IsValid(true);
			}
		}

		// Gathers every problem found into one list and returns them together rather than stopping
		// at the first.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			//**************************Required, Direct value must exist
			if (!_itemGuid.IsFilledIn())
			{
				if (_usage_Input_itemGuid == WebParamUsageType.UseAsUnfilled)
				{
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new String[]{"itemGuid"}));
				}
				else if (_usage_Input_itemGuid == WebParamUsageType.UseAsAllowed)
				{
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.AllowConnections, new String[]{"itemGuid"}));
				}
			}
			
			//**************************Required if certain value set
			if (overrideDefaultUrl)
			{
				if (!_Url.IsFilledIn())
				{
					invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.AllowConnections, new String[]{"Url"}));
				}
			}
			
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written before this class's keys, mirroring the order in
			// ReadFromStream.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			
            stream.AddValue("_Timeout", _Timeout); 
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
		}	

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            // Keys read under ContainsValue are optional, so a stream lacking them leaves the
            // field initializer defaults in place.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("overrideDefaultUrl"))
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			// _Timeout and _Result are read with no presence check, so the stream is expected to
			// hold both.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)); 

			if (stream.ContainsValue("_canReturnNull")) 
				_canReturnNull = stream.GetBoolean("_canReturnNull"); 
			
			_Result = (string)stream.GetValue("_Result", typeof(string));
			
			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
				_usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
			}
			
			if (stream.ContainsValue("_itemGuid"))
			{
                _itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
		}

		// Declares at most one string output named by Result, nullable when CanReturnNull is set;
		// a null or empty Result declares nothing.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> returnValue = new System.Collections.Generic.List<DataDefinition>();
			
			if (Result != null && Result != "")
			{
				returnValue.Add(new DataDefinition(Result, typeof(string), false, CanReturnNull));
			}

			return returnValue.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
				object nullDummy = null;
				// The Guid is resolved and unboxed before the usage mode is checked.
				System.Guid tmpItemGuid = (System.Guid)itemGuid.GetValue(data);
				if (_usage_Input_itemGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), tmpItemGuid));
					}
				}
				else
				{
					// System.Guid is a value type, so choosing Ignore always ends here with an
					// exception.
					if (typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						tmpItemGuid = (System.Guid)nullDummy;
				}
				
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				
				string effectiveURL = (String)Url.GetValue(data);

				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + effectiveURL);
				}
                
				int effectiveTimeout = (int)Timeout.GetValue(data);
                
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + effectiveTimeout.ToString());
				}
                
				// Credentials must come from an earlier token step in the process; without one the
				// run stops before any network call is made.
				ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
				
				ItemManagementService webService = new ItemManagementService();
				securityToken.SetAuthentication(webService);

				// Example: with the override off, a Url value and a server name such as the one
				// from NotificationServerName are combined by GetServiceUrl into the endpoint;
				// with it on, the Url value is used as is.
				if (this.overrideDefaultUrl)
				{
					webService.Url = effectiveURL;
				}
				else
				{
					webService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(effectiveURL, nsName);
				}
				webService.Timeout = effectiveTimeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + webService.Url);
				}



				//Call the webservice
				System.String returnValue = webService.ExportItemXmlString(tmpItemGuid);

				// A non-null string is stored under the Result name; on null nothing is written,
				// and the run fails unless CanReturnNull is set.
				if (returnValue != null)
				{
                    data[Result] = returnValue;
				}
				else
				{
					if (!CanReturnNull)
					{
						Exception exception = new Exception("Null return is not allowed");
						// This error is logged here and then again by the catch block below before
						// it propagates.
						if (IsErrorEnabled) LogError(data, exception);
						throw exception;
					}
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch (Exception exception)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + exception.Message);
				}
				// Bare throw keeps the original exception and stack trace after logging.
				throw;
			}
		}

	}
}
