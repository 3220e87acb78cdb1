/*
 * Workflow component that calls a remote contact-management web service's CreateContact operation
 * with a name, ntId and email, and stores the returned long in the process data under the variable
 * named by Result. In the designer, each input has a usage mode beside its value; RunValidation
 * checks inputs against those modes, and WriteToStream and ReadFromStream persist every setting by
 * string key. GetAddedData declares the Result variable so later steps can bind to it. At run
 * time, Run resolves the inputs, server name, URL and timeout from the data, requires a security
 * token, configures the proxy, makes the call and logs then rethrows any failure.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Contact
{
	[ComponentCategory("Brareza.Web Services.Contact"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]

	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[Serializable]
	public class CreateContactComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{

		public CreateContactComponent()
		{
			// The default URL is set only while in design mode; at run time Url keeps whatever
			// value was configured or read back from the stream.
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.helpdesk/ContactManagementService.asmx";
		}
		#region Properties
		// When true, Url is used as the complete service address; when false, Url is passed with
		// the notification server name to ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;


		// Defaults to 10000, is resolved to an int in Run and is assigned unchanged to
		// proxy.Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		// Each input pairs a usage mode with a value; AsUnassigned is the starting mode, Ignore
		// hides the value and sends null, and the mode also decides how severe an empty value is
		// in RunValidation.
		private WebParamUsageType _usage_Input_name = WebParamUsageType.AsUnassigned;
		private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_ntId = WebParamUsageType.AsUnassigned;
		private VariableOrValueDataType _ntId = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_email = WebParamUsageType.AsUnassigned;
		private VariableOrValueDataType _email = new VariableOrValueDataType(typeof(string));


		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private bool _canReturnNull = false;
		// Holds the name of the process variable that receives the service's return value, not the
		// value itself.
		private string _Result = "CreateContactComponentResult";


		[VariableType(typeof(int),false,false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				// This setter, like those of the other properties except OverrideDefaultUrl,
				// stores the value and then calls IsValid(true).
				_Timeout = value;
				IsValid(true);
			}
		}
		

		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("name")]
		public WebParamUsageType Usage_Input_name
		{
			get
			{
				return _usage_Input_name;
			}
			set
			{
				_usage_Input_name = value;
				IsValid(true);
			}
		}

		// Hidden in the designer when Usage_Input_name is Ignore, because Run then discards the
		// value.
		[Category("inputs")]
		[VariableType(typeof(string),false,false)]
		[HideIfValueIs("Usage_Input_name", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				IsValid(true);
			}
		}


		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("ntId")]
		public WebParamUsageType Usage_Input_ntId
		{
			get
			{
				return _usage_Input_ntId;
			}
			set
			{
				_usage_Input_ntId = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(string),false,false)]
		[HideIfValueIs("Usage_Input_ntId", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType ntId
		{
			get
			{
				return _ntId;
			}
			set
			{
				_ntId = value;
				IsValid(true);
			}
		}


		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("email")]
		public WebParamUsageType Usage_Input_email
		{
			get
			{
				return _usage_Input_email;
			}
			set
			{
				_usage_Input_email = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(string),false,false)]
		[HideIfValueIs("Usage_Input_email", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType email
		{
			get
			{
				return _email;
			}
			set
			{
				_email = value;
				IsValid(true);
			}
		}



		//URL
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			// Unlike the other setters, this one does not call IsValid(true).
			get{return this.overrideDefaultUrl;}
			set{this.overrideDefaultUrl = value;}
		}

		// Hidden while OverrideDefaultUrl is false; the value is then treated as a relative path
		// rather than a full address.
		[PropertyIndex(1), Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string),false,false)]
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
		



		//CanReturnNull
		[PropertyIndex(0), Category("outputs")]
		public bool CanReturnNull
		{
			// Passed as the nullable flag of the Result definition in GetAddedData.
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}


		//Result
		[Category("outputs")]
		[StringNotEmptyRule]
		[VariableType(typeof(long), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		#endregion


	#region Tag validation
		// An empty input's outcome depends on its usage mode: if name is empty under ByVariable,
		// the reason uses the default break level; under AsUnassigned it is marked UnableToRun;
		// under Ignore no reason is added at all.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			bool isEmpty;

								isEmpty = !_name.IsFilledIn();
								if (isEmpty)
								{
									if (_usage_Input_name == WebParamUsageType.ByVariable)
										reasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] {"name"}));
									else if (_usage_Input_name == WebParamUsageType.AsUnassigned)
										reasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.UnableToRun, new string[] {"name"}));
								}


			


								isEmpty = !_ntId.IsFilledIn();
								if (isEmpty)
								{
									if (_usage_Input_ntId == WebParamUsageType.ByVariable)
										reasons.Add(new InvalidReason(this, "'ntId' must be filled in", new string[] {"ntId"}));
									else if (_usage_Input_ntId == WebParamUsageType.AsUnassigned)
										reasons.Add(new InvalidReason(this, "'ntId' is empty", BreakLevel.UnableToRun, new string[] {"ntId"}));
								}


			


								isEmpty = !_email.IsFilledIn();
								if (isEmpty)
								{
									if (_usage_Input_email == WebParamUsageType.ByVariable)
										reasons.Add(new InvalidReason(this, "'email' must be filled in", new string[] {"email"}));
									else if (_usage_Input_email == WebParamUsageType.AsUnassigned)
										reasons.Add(new InvalidReason(this, "'email' is empty", BreakLevel.UnableToRun, new string[] {"email"}));
								}


			


			// Url is required only when the override is on; with the override off, an empty Url
			// still reaches GetServiceUrl unchecked.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.UnableToRun, new string[] {"Url"}));
			return reasons.GetInvalidReasons();
		}
		#endregion


		#region IStorable Members
		// Each key written here must match the key read in ReadFromStream, or the setting is lost
		// on reload.
		public override void WriteToStream(ObjectWriteStream stream){
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

				stream.AddValue("_usage_Input_name", _usage_Input_name);
				stream.AddValue("_name", _name);

				stream.AddValue("_usage_Input_ntId", _usage_Input_ntId);
				stream.AddValue("_ntId", _ntId);

				stream.AddValue("_usage_Input_email", _usage_Input_email);
				stream.AddValue("_email", _email);


		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, unlike the other keys.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			
				// Guarded reads leave the field's initializer default, such as AsUnassigned, when
				// a stream lacks the key.
				if(stream.ContainsValue("_usage_Input_name"))
				{
					_usage_Input_name = (WebParamUsageType)stream.GetValue("_usage_Input_name", typeof(WebParamUsageType));
				}
				if(stream.ContainsValue("_name"))
				{
					_name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
				}
				
				if(stream.ContainsValue("_usage_Input_ntId"))
				{
					_usage_Input_ntId = (WebParamUsageType)stream.GetValue("_usage_Input_ntId", typeof(WebParamUsageType));
				}
				if(stream.ContainsValue("_ntId"))
				{
					_ntId = (VariableOrValueDataType)stream.GetValue("_ntId", typeof(VariableOrValueDataType));
				}
				
				if(stream.ContainsValue("_usage_Input_email"))
				{
					_usage_Input_email = (WebParamUsageType)stream.GetValue("_usage_Input_email", typeof(WebParamUsageType));
				}
				if(stream.ContainsValue("_email"))
				{
					_email = (VariableOrValueDataType)stream.GetValue("_email", typeof(VariableOrValueDataType));
				}
		}


		#endregion
		#region ISinglePathDataAdded Members

		// Returns an empty array when Result is null or empty, so no variable is declared for
		// later steps.
		public DataDefinition[] GetAddedData()
		{
			var output = new List<DataDefinition>();
			//Result
			if (Result != null && Result != "")
				output.Add(new DataDefinition(Result, typeof(System.Int64), false, CanReturnNull));
			return output.ToArray();

		}

		#endregion
		#region Run
		public override void Run(IData data)
		{
			try
			{
				#region Get variable values


				#region inputs
				//Param name
				string name = (string)this.name.GetValue(data);
				// The value is resolved from the data first and only then replaced with null when
				// the input is Ignore.
				if (_usage_Input_name == WebParamUsageType.Ignore)
				{
					// This guard is for value-type parameters; for string it is false, so Ignore
					// simply yields null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					name = null;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (name != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), name));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
					}
				}


				//Param ntId
				string ntId = (string)this.ntId.GetValue(data);
				if (_usage_Input_ntId == WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					ntId = null;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (ntId != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ntId", typeof(string), ntId));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ntId", typeof(string)));
					}
				}


				//Param email
				string email = (string)this.email.GetValue(data);
				if (_usage_Input_email == WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					email = null;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (email != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "email", typeof(string), email));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "email", typeof(string)));
					}
				}


				#endregion

				#region Get NS, URL & Timeout VariableOrValue values
				// Used only to build the address when OverrideDefaultUrl is false, but it is
				// resolved and logged in both cases.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				string Url = (string)this.Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + Url);
				}
				// The cast relies on Timeout being restricted to int by its VariableType
				// attribute.
				int Timeout = (int)this._Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + Timeout.ToString());
				}
				#endregion
				#endregion

				#region Service run and pass input params
				#region Gets security token used for authentication
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
				// Failing here stops the run before any proxy is created or request is sent.
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				#endregion
				#region creates proxy service
				ContactManagementService proxy = new ContactManagementService();
				// Credentials are applied to the proxy before its URL and timeout are set.
				securityToken.SetAuthentication(proxy);
				#endregion
				#region if(overrideDefaultUrl) then will be CompleteURL LIKE http://host.example/service.ashx else relative PATH 
				if (overrideDefaultUrl)
				{
					proxy.Url = Url;
				}
				else
				{
					proxy.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
				}
				#endregion
				#region Timeout
				proxy.Timeout = Timeout;
				#endregion	
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + proxy.Url);
				}

				// Arguments go in the order name, ntId, email; ignored inputs arrive as null.
				long _returnValue = proxy.CreateContact(name, ntId, email);

				// The variable name held in Result is the key, so the long is stored under the
				// name that GetAddedData declared.
				data[this.Result] = _returnValue;
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
				#endregion
			}
			catch (Exception ex)
			{
				if (IsErrorEnabled)
				{
					// Only the message is logged; the bare throw rethrows the same exception with
					// its stack trace for the workflow engine to handle.
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
		#endregion
	}
}
