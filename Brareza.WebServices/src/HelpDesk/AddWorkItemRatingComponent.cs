/*
 * Workflow component that calls AddWorkItemRating on a HelpDesk web service proxy with a work item
 * number, a rating and a comment, then stores the boolean reply in a process variable. Designers
 * set each input through a usage mode paired with a variable-or-value property. Property setters
 * re-run validation through IsValid, and RunValidation reports empty inputs according to their
 * mode. WriteToStream and ReadFromStream persist the same fields under matching keys, and
 * GetAddedData announces the Result variable to later steps. At run time, Run resolves inputs, URL
 * and timeout from the process data, authenticates the proxy with a security token from the base
 * class, and rethrows any failure after logging it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Brareza.WebServices.HelpDesk;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using WebService = Brareza.WebServices.HelpDesk.WebService;

namespace Brareza.WebServices.HelpDesk
{
	[PropertyPageOrder(new[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Configuration", new[] { "relative url", "headers", "inputs", "outputs" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new[] { "Others" })]
	[PropertyPageJoin("Params Usage", new[] { "input params", "output params" })]
	[Serializable()]
	public class AddWorkItemRatingComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run uses the Url value as the full service address; when false, that value is
		// combined with the Notification Server name by ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl;

		// The default of 10000 is assigned unchanged to the proxy's Timeout in Run; the
		// VariableOrValueNotEmptyRule on the property flags it if left empty.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
		// Each input pairs a usage mode with a value; the mode decides whether RunValidation
		// reports an empty value and whether Run sends the value or throws.
		private WebParamUsageType _usage_Input_workitem_number = WebParamUsageType.Variable;
		private VariableOrValueDataType _workitem_number = new VariableOrValueDataType(typeof(int));
		private WebParamUsageType _usage_Input_rating = WebParamUsageType.Variable;
		private VariableOrValueDataType _rating = new VariableOrValueDataType(typeof(int));
		private WebParamUsageType _usage_Input_comment = WebParamUsageType.Variable;
		private VariableOrValueDataType _comment = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// Passed to GetAddedData as the nullability flag of the declared Result variable.
		private bool _canReturnNull = false;
		// Name of the process variable that receives the boolean reply; GetAddedData declares it
		// and Run writes to it.
		private string _Result = "AddWorkItemRatingComponentResult";

		public AddWorkItemRatingComponent() : base()
		{
			// The sample address goes into Url's DefaultValue only in the designer; at run time
			// Url keeps whatever was configured or deserialized.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = (object)"http://203.0.113.10/aexhd/webService.asmx";
			}
		}

		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Setters call IsValid(true) so the validation state is refreshed after each edit;
				// OverrideDefaultUrl is the one property here whose setter skips it.
				IsValid(true);
			}
		}

		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("workitem_number")]
		public WebParamUsageType Usage_Input_workitem_number
		{
			get
			{
				return _usage_Input_workitem_number;
			}
			set
			{
				_usage_Input_workitem_number = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(int))]
		[HideIfValueIs("Usage_Input_workitem_number", WebParamUsageType.Ignore)]
		public VariableOrValueDataType workitem_number
		{
			get
			{
				return _workitem_number;
			}
			set
			{
				_workitem_number = value;
				IsValid(true);
			}
		}

		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("rating")]
		public WebParamUsageType Usage_Input_rating
		{
			get
			{
				return _usage_Input_rating;
			}
			set
			{
				_usage_Input_rating = value;
				IsValid(true);
			}
		}

		[HideIfValueIs("Usage_Input_rating", WebParamUsageType.Ignore)]
		[VariableType(typeof(int))]
		[Category("inputs")]
		public VariableOrValueDataType rating
		{
			get
			{
				return _rating;
			}
			set
			{
				_rating = value;
				IsValid(true);
			}
		}

		[DisplayName("comment")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		public WebParamUsageType Usage_Input_comment
		{
			get
			{
				return _usage_Input_comment;
			}
			set
			{
				_usage_Input_comment = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_comment", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType comment
		{
			get
			{
				return _comment;
			}
			set
			{
				_comment = value;
				IsValid(true);
			}
		}

		[PropertyIndex(0)]
		[DefaultValue(false)]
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

		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		[Category("relative url")]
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

		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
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

		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(bool), false, true)]
		[Category("outputs")]
		[StringNotEmptyRule]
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

		// Checks the three inputs in one pattern: an unfilled value yields a "must be filled in"
		// reason under MustSpecify, a BreakLevel.Normal "is empty" reason under Variable, and
		// nothing under any other mode such as Ignore. For example, an empty rating with
		// Usage_Input_rating set to Variable adds one reason tagged "rating". Url is checked only
		// when OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			bool isFilled = _workitem_number.IsFilledIn();
			if (!isFilled)
			{
				switch (_usage_Input_workitem_number)
				{
					case WebParamUsageType.MustSpecify:
						invalidReasons.Add (new InvalidReason(this,"'workitem_number' must be filled in", "workitem_number"));
						break;
					case WebParamUsageType.Variable:
						invalidReasons.Add (new InvalidReason(this, "'workitem_number' is empty", BreakLevel.Normal, "workitem_number"));
						break;
				}
			}
			isFilled = _rating.IsFilledIn();
			if (!isFilled)
			{
				switch (_usage_Input_rating)
				{
					case WebParamUsageType.MustSpecify:
						invalidReasons.Add (new InvalidReason(this,"'rating' must be filled in", "rating"));
						break;
					case WebParamUsageType.Variable:
						invalidReasons.Add (new InvalidReason(this, "'rating' is empty", BreakLevel.Normal, "rating"));
						break;
				}
			}
			isFilled = _comment.IsFilledIn();
			if (!isFilled)
			{
				switch (_usage_Input_comment)
				{
					case WebParamUsageType.MustSpecify:
						invalidReasons.Add (new InvalidReason(this,"'comment' must be filled in", "comment"));
						break;
					case WebParamUsageType.Variable:
						invalidReasons.Add (new InvalidReason(this, "'comment' is empty", BreakLevel.Normal, "comment"));
						break;
				}
			}
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add (new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set",
				                                      BreakLevel.Normal, "Url"));
			}
			return invalidReasons.GetInvalidReasons();
		}

		// The keys written here must match the names ReadFromStream looks up; base class state is
		// written first.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", (object)_Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", (object)_Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_workitem_number", (object)this._usage_Input_workitem_number);
			stream.AddValue("_workitem_number", (object)this._workitem_number);
			stream.AddValue("_usage_Input_rating", (object)this._usage_Input_rating);
			stream.AddValue("_rating", (object)this._rating);
			stream.AddValue("_usage_Input_comment", (object)this._usage_Input_comment);
			stream.AddValue("_comment", (object)this._comment);
		}

		// Most fields are read only if their key is present, so a stream lacking them leaves the
		// field initializer defaults in place; _Timeout and _Result are read without a
		// ContainsValue check.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_workitem_number"))
			{
				this._usage_Input_workitem_number = (WebParamUsageType)stream.GetValue("_usage_Input_workitem_number", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_workitem_number"))
			{
				this._workitem_number = (VariableOrValueDataType)stream.GetValue("_workitem_number", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_rating"))
			{
				this._usage_Input_rating = (WebParamUsageType)stream.GetValue("_usage_Input_rating", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_rating"))
			{
				this._rating = (VariableOrValueDataType)stream.GetValue("_rating", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_comment"))
			{
				this._usage_Input_comment = (WebParamUsageType)stream.GetValue("_usage_Input_comment", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_comment"))
			{
				this._comment = (VariableOrValueDataType)stream.GetValue("_comment", typeof(VariableOrValueDataType));
			}
		}

		#region ISinglePathDataAdded Members

		// Declares the Result variable as a bool, nullable when CanReturnNull is set; a null or
		// empty Result name yields an empty array.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> result = new System.Collections.Generic.List<DataDefinition>();
			if (this.Result != null && this.Result != "")
			{
				result.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
			}
			return result.ToArray();
		}

		#endregion

		// Reads the three inputs, resolves URL and timeout, builds and authenticates the proxy,
		// calls AddWorkItemRating and stores its bool reply under the Result name.
		public override void Run(IData data)
		{
			object defaultValue = null;
			int lworkitem_number;
			int lrating;
			string lcomment;
			string notificationServerName;
			string url;
			int timeout;
			ProxySecurityToken securityToken;
			WebService ws;
			bool result;
			try
			{
				#region Read WebService method parameters
				// The value is read before the usage mode is checked. Under Ignore, the int
				// parameter has no way to take the null default: typeof(int).IsValueType is always
				// true, so that branch always throws.
				lworkitem_number = (int)this.workitem_number.GetValue(data);
				if (this._usage_Input_workitem_number != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "workitem_number", typeof(int), lworkitem_number));
					}
				}
				else
				{
					if (typeof(int).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					lworkitem_number = (int)defaultValue;
				}

				lrating = (int)this.rating.GetValue(data);
				if (this._usage_Input_rating != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "rating", typeof(int), lrating));
					}
				}
				else
				{
					if (typeof(int).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					lrating = (int)defaultValue;
				}

				// Under Ignore the comment does not throw, because string is not a value type;
				// lcomment becomes the null defaultValue and null is sent to the service.
				lcomment = (string)this.comment.GetValue(data);
				if (this._usage_Input_comment != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
					{
						if (lcomment != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "comment", typeof(string), lcomment));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "comment", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					lcomment = (string)defaultValue;
				}

				#endregion

				#region Read WebService url, timeout
				// Read with "as", so a value that is not a string yields null instead of an
				// exception.
				notificationServerName = base.NotificationServerName.GetValue(data) as string;

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + notificationServerName);
				}

				url = (string)this.Url.GetValue(data);

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + url);
				}

				timeout = (int)this.Timeout.GetValue(data);

				if (base.IsDebugEnabled)
				{
					base.LogDebug (data, "Timeout = " + timeout.ToString ());
				}

				#endregion

				#region Create and initialize WebService object
				// A null token stops the run before any proxy is created; otherwise the token sets
				// the proxy's authentication before the call.
				securityToken = base.GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ws = new WebService();
				securityToken.SetAuthentication(ws);
				// With OverrideDefaultUrl false, the Url value and the Notification Server name go
				// to GetServiceUrl, and its return becomes ws.Url; with it true, the Url value is
				// used unchanged.
				if (this.overrideDefaultUrl)
				{
					ws.Url = url;
				}
				else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(url, notificationServerName);
				}
				ws.Timeout = timeout;
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Actual Url = " + ws.Url);
				}
				#endregion

				#region Calling the web service and processing return value

				result = ws.AddWorkItemRating(lworkitem_number, lrating, lcomment);

				// Writes the reply into the process data under the configured name, the same
				// variable declared by GetAddedData.
				data[this.Result] = result;

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}

				#endregion
			}
			catch (System.Exception exc)
			{
				if (base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				// throw; rethrows the original exception with its stack trace after the message is
				// logged, so the failure still reaches the caller.
				throw;
			}
		}
	}
}
