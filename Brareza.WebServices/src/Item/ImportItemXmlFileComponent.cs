/*
 * Wraps one ImportItemXmlFile call on an ItemManagementService proxy as a workflow component with
 * a single outgoing path. It takes one string input, sourceFile, with a usage mode, plus a
 * timeout, an optional URL override and the Notification Server settings of its base class.
 * RunValidation checks these settings, and WriteToStream and ReadFromStream persist them under
 * fixed keys. Run resolves the input, requires a security token, builds the proxy and makes the
 * call. The service call returns nothing that is kept, so the component adds no variable to the
 * process data.
 */
namespace Brareza.WebServices.Item
{
	using System;
	using System.ComponentModel;
	using System.Web.Services.Protocols ;
	using System.Web.Services;
	using LogicBase.Framework;
	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Core.Utilities;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core.Utilities.PropertySheets;
	using Alvovio.Workflow.Core;
	using LogicBase.Components.Default.Security;

	[Serializable]	
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategoryAttribute("Brareza.Web Services.Item")]
	[ComponentImageAttribute(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class ImportItemXmlFileComponent : BaseBrarezaSinglePathWSComponent
	{
		#region Constructor

		public ImportItemXmlFileComponent()
			: base()
		{
			// The default address is set only while the designer is running.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
			}
		}
		#endregion // Constructor

		/// <summary>
		/// True makes Run use Url verbatim and makes RunValidation require it; false routes Url and
		/// the Notification Server name through GetServiceUrl.
		/// </summary>
		private bool overrideDefaultUrl = false;

		#region Properties

		#region Timeout
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),10000);
		
		[Category("Others")]		
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}
		#endregion


		#region Usage - input params - sourceFile

		/// <summary>
		/// Ignore hides sourceFile in the editor, skips its validation and sends null; the other
		/// modes only decide how an empty sourceFile is reported.
		/// </summary>
		private WebParamUsageType _usage_Input_sourceFile = WebParamUsageType.UseVariable;

		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("sourceFile")]
		public WebParamUsageType Usage_Input_sourceFile
		{
			get{ return _usage_Input_sourceFile; }
			set
			{
				_usage_Input_sourceFile = value;
				IsValid(true);
			}
		}

		#endregion

		#region Param - input - sourceFile

		private VariableOrValueDataType _sourceFile = new VariableOrValueDataType(typeof(string));
		
		[Category("inputs")]
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_sourceFile", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sourceFile
		{
			get{ return _sourceFile; }
			set
			{
				_sourceFile = value;
				IsValid(true);
			}
		}
		#endregion

		#region OverrideDefaultUrl

		[PropertyIndex(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}
		#endregion

		#region Url

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		#endregion


		#endregion //Properties

		#region Validation

		/// <summary>
		/// An unfilled sourceFile yields a reason with no BreakLevel argument under UseValue, a
		/// BreakLevel.None reason under UseVariable, and nothing under Ignore. A filled-in value
		/// passes in every mode.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList ret = new InvalidReasonsList();		
		
		
			bool isWSParameterRequired;

			isWSParameterRequired = _sourceFile.IsFilledIn();
			if (!isWSParameterRequired) 
			{
				isWSParameterRequired = (_usage_Input_sourceFile == WebParamUsageType.UseValue);
				if (isWSParameterRequired) 
					ret.Add(new InvalidReason(this,"'sourceFile' must be filled in", "sourceFile"));
				else 
				{
					isWSParameterRequired = (_usage_Input_sourceFile == WebParamUsageType.UseVariable);
					if (isWSParameterRequired) 
						ret.Add(new InvalidReason(this,"'sourceFile' is empty", BreakLevel.None, "sourceFile"));
				}
			}

			if (overrideDefaultUrl && (!this._Url.IsFilledIn()))
				ret.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			
			return ret.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);

			// Keys must match those looked up in ReadFromStream, and base state goes first on both
			// sides.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_sourceFile", _usage_Input_sourceFile);
			stream.AddValue("_sourceFile", _sourceFile);

		}

		/// <summary>
		/// _Timeout is read unconditionally; the other keys keep their field initializer values
		/// when missing from the stream.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_sourceFile")) 
			{
				_usage_Input_sourceFile = (WebParamUsageType) stream.GetValue("_usage_Input_sourceFile", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sourceFile")) 
			{
				_sourceFile = (VariableOrValueDataType)stream.GetValue("_sourceFile", typeof(VariableOrValueDataType));
			}

		}

		#endregion //IStorable Members


		#region Run

		public override void Run(IData data)
		{
			try 
			{
				#region 0 - dump input values

				object ignoredValue = null;
				// Resolved before the usage check, so under Ignore the value read here is
				// discarded and replaced by null.
				string _sourceFile = (string)this.sourceFile.GetValue(data);
				if (this._usage_Input_sourceFile != WebParamUsageType.Ignore) 
				{
					if (IsDebugEnabled) 
					{
						if (_sourceFile != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sourceFile", typeof(string), _sourceFile));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sourceFile", typeof(string)));
					}
				} 
				else 
				{
					// Only a parameter type that cannot hold null would throw here; string passes.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_sourceFile = (string) ignoredValue;
				}

				// Used only when the URL is not overridden, as input to GetServiceUrl.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}

				string url = (string)this.Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
				int timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}
				#endregion //0 - dump input values

				// Without a token from an earlier component, the run fails before the proxy is
				// created.
				ProxySecurityToken securityToken = this.GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				#region 1 - setup service

				ItemManagementService service;
				service = new ItemManagementService();
				securityToken.SetAuthentication(service);

				if (this.overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					// The computed address is what the debug line below reports as the actual URL.
					service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
				}

				// set the timeout
				service.Timeout = timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				#endregion //1 - setup service

				#region 2 - Make the service call

				// Nothing from the call is written to data; success shows only in the absence of
				// an exception.
				service.ImportItemXmlFile(_sourceFile);

				#endregion //2 - Make the service call

				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			} 
			catch (Exception e)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}
		#endregion //Run
	}
}
