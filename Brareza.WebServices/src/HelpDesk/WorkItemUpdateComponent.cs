/*
 * A workflow component that updates a help desk work item by calling WorkItemUpdate on a web
 * service proxy, passing six inputs, each paired with a usage setting (UseVariable,
 * EmptyOrNullValue or Ignored). At design time RunValidation reports unfilled inputs according to
 * their usage, and WriteToStream and ReadFromStream persist every setting under fixed key names.
 * At run time, Run resolves each input from the workflow data and obtains a security token. It
 * then builds the proxy with a URL that is either taken as entered or derived from the
 * Notification Server name, and stores the long result under the variable named by Result.
 * GetAddedData advertises that same variable, as an Int64, to later components in the path.
 */
using System;
using System.ComponentModel;
using System.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Brareza.WebServices.HelpDesk
{
	/// <summary>
	/// Use this component to update a help desk work item through the web service.
	/// </summary>
	[global::LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Configuration", new string[] {"relative url","headers","inputs","outputs"}), PropertyPageJoin("Advanced", new string[] {"Others"}), PropertyPageJoin("Params Usage", new string[] {@"input params",@"output params"}), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[global::System.Serializable]
	[global::LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class WorkItemUpdateComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Properties

		#region Properties for 'Configuration' taskpage

		// When true, Run sends the call to Url exactly as entered; when false, Run passes Url and
		// the server name to ASDKServiceHelper.GetServiceUrl. This setter does not call IsValid,
		// unlike every other setter in the class.
		private bool overrideDefaultUrl;

		[global::System.ComponentModel.Category("relative url")]
		[global::LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
		[DefaultValue(false)]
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
	 
		// Url is shown in the property sheet only while OverrideDefaultUrl is true, but Run reads
		// its value in both cases, because the derived URL is also built from it.
		private VariableOrValueDataType _Url = new global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		[LogicBase.Core.VariableTypeAttribute(typeof(System.String), false, false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		[global::LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				// Every setter here except OverrideDefaultUrl calls IsValid(true) right after
				// storing the new value.
				IsValid(true);
			}
		}

		#endregion

		#region Properties for 'Advanced' taskpage
		// Holds the proxy timeout, defaulting to 10000, which Run casts to Int32 and assigns to
		// service.Timeout. VariableOrValueNotEmptyRule marks it as required.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		[LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule()]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
		#endregion

		#region Properties for 'Params Usage' taskpage

		// Usage setting for workitemNumber. The default EmptyOrNullValue makes an unfilled value
		// only a low-level validation warning, and Ignored hides the workitemNumber property
		// below.
		private WebParamUsageType _usage_Input_workitemNumber = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("workitemNumber")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_workitemNumber
		{
			get { return _usage_Input_workitemNumber; }
			set { _usage_Input_workitemNumber = value; IsValid(true); }
		}

		// Declared as long, so Run unboxes its resolved value with a (long) cast; the stored value
		// must be a boxed long or the cast throws.
		private VariableOrValueDataType _workitemNumber = new VariableOrValueDataType(typeof(long));
		[LogicBase.Core.VariableTypeAttribute(typeof(long), false, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_workitemNumber", @WebParamUsageType.Ignored)]
		public VariableOrValueDataType workitemNumber
		{
			get { return _workitemNumber; }
			set { _workitemNumber = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_workitemVersion = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("workitemVersion")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_workitemVersion
		{
			get { return _usage_Input_workitemVersion; }
			set { _usage_Input_workitemVersion = value; IsValid(true); }
		}

		// Run unboxes this value with an (int) cast, so the resolved value must be a boxed int.
		private VariableOrValueDataType _workitemVersion = new VariableOrValueDataType(typeof(int));
		[LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_workitemVersion", @WebParamUsageType.Ignored)]
		public VariableOrValueDataType workitemVersion
		{
			get { return _workitemVersion; }
			set { _workitemVersion = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_workitemData = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("workitemData")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_workitemData
		{
			get { return _usage_Input_workitemData; }
			set { _usage_Input_workitemData = value; IsValid(true); }
		}

		// An array builder of NameValue items, with the array flag set in its
		// VariableTypeAttribute; Run casts the resolved value to NameValue[] and may pass null
		// through.
		private ArrayBuilderDataType _workitemData = new ArrayBuilderDataType(typeof(NameValue));
		[LogicBase.Core.VariableTypeAttribute(typeof(NameValue), true, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_workitemData", @WebParamUsageType.Ignored)]
		public ArrayBuilderDataType workitemData
		{
			get { return _workitemData; }
			set { _workitemData = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_notifyRuleIDs = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("notifyRuleIDs")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_notifyRuleIDs
		{
			get { return _usage_Input_notifyRuleIDs; }
			set { _usage_Input_notifyRuleIDs = value; IsValid(true); }
		}

		private VariableOrValueDataType _notifyRuleIDs = new VariableOrValueDataType(typeof(string));
		[LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_notifyRuleIDs", @WebParamUsageType.Ignored)]
		public VariableOrValueDataType notifyRuleIDs
		{
			get { return _notifyRuleIDs; }
			set { _notifyRuleIDs = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_attachments = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("attachments")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_attachments
		{
			get { return _usage_Input_attachments; }
			set { _usage_Input_attachments = value; IsValid(true); }
		}

		// Built the same way as workitemData, but for Attachment items; Run casts the resolved
		// value to Attachment[].
		private ArrayBuilderDataType _attachments = new ArrayBuilderDataType(typeof(Attachment));
		[LogicBase.Core.VariableTypeAttribute(typeof(Attachment), true, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_attachments", @WebParamUsageType.Ignored)]
		public ArrayBuilderDataType attachments
		{
			get { return _attachments; }
			set { _attachments = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_auxdata = WebParamUsageType.EmptyOrNullValue;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("auxdata")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_auxdata
		{
			get { return _usage_Input_auxdata; }
			set { _usage_Input_auxdata = value; IsValid(true); }
		}

		// A plain string input; like notifyRuleIDs, it may reach the web service call as null.
		private VariableOrValueDataType _auxdata = new VariableOrValueDataType(typeof(string));
		[LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
		[Category("inputs")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_auxdata", @WebParamUsageType.Ignored)]
		public VariableOrValueDataType auxdata
		{
			get { return _auxdata; }
			set { _auxdata = value; IsValid(true); }
		}


		#endregion
 
		#region Properties for 'Configuration' taskpage outputs
		// Passed as the last argument of the DataDefinition that GetAddedData creates, alongside
		// the Result name and the Int64 type.
		private bool _canReturnNull = false;
		[LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}
		
		// Names the workflow variable that receives the long returned by WorkItemUpdate, both in
		// GetAddedData and in data[Result] in Run. StringNotEmptyRule flags an empty name.
		private string _Result = "WorkItemUpdateComponentResult";
		[LogicBase.Core.VariableTypeAttribute(typeof(long), false, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule()]
		[Category("outputs")]
		public string Result
		{
			get { return _Result; } 
			set { _Result = value; IsValid(true); }
		}
 
		#endregion
		#endregion
		#region Overrides of WebServiceComponentBase 
 
 
		/// <summary>
		/// The main validation function of the Component.  This function checks to make sure all input properties have been specified correctly, and return a list of the problems found.
		/// </summary>
		/// <returns>Invalid reasons found by this method.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Reasons are collected for all six inputs and the URL before being returned together,
			// so the designer sees every problem at once rather than just the first.
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
 
			// Each input runs the same three-way check, and only when it is not filled in.
			// UseVariable adds a reason with no BreakLevel argument, EmptyOrNullValue adds a
			// BreakLevel.Low reason saying the value is empty, and Ignored adds nothing. For
			// example, an empty workitemVersion set to Ignored passes silently.
			if (!workitemNumber.IsFilledIn())
			{ 
				if (Usage_Input_workitemNumber == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemNumber' must be filled in", "workitemNumber"));
				} 
				else if (Usage_Input_workitemNumber == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemNumber' is empty", LogicBase.Framework.BreakLevel.Low, "workitemNumber"));
				}
			}
			if (!workitemVersion.IsFilledIn())
			{ 
				if (Usage_Input_workitemVersion == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemVersion' must be filled in", "workitemVersion"));
				} 
				else if (Usage_Input_workitemVersion == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemVersion' is empty", LogicBase.Framework.BreakLevel.Low, "workitemVersion"));
				}
			}
			if (!workitemData.IsFilledIn())
			{ 
				if (Usage_Input_workitemData == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemData' must be filled in", "workitemData"));
				} 
				else if (Usage_Input_workitemData == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'workitemData' is empty", LogicBase.Framework.BreakLevel.Low, "workitemData"));
				}
			}
			if (!notifyRuleIDs.IsFilledIn())
			{ 
				if (Usage_Input_notifyRuleIDs == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'notifyRuleIDs' must be filled in", "notifyRuleIDs"));
				} 
				else if (Usage_Input_notifyRuleIDs == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'notifyRuleIDs' is empty", LogicBase.Framework.BreakLevel.Low, "notifyRuleIDs"));
				}
			}
			if (!attachments.IsFilledIn())
			{ 
				if (Usage_Input_attachments == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'attachments' must be filled in", "attachments"));
				} 
				else if (Usage_Input_attachments == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'attachments' is empty", LogicBase.Framework.BreakLevel.Low, "attachments"));
				}
			}
			if (!auxdata.IsFilledIn())
			{ 
				if (Usage_Input_auxdata == WebParamUsageType.UseVariable)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'auxdata' must be filled in", "auxdata"));
				} 
				else if (Usage_Input_auxdata == WebParamUsageType.EmptyOrNullValue)
				{
					invalidReasonsList.Add(new InvalidReason(this, "'auxdata' is empty", LogicBase.Framework.BreakLevel.Low, "auxdata"));
				}
			}
			// A missing Url matters only when overriding, since the derived URL path does not use
			// the entered value as the complete address. Even then it is reported at
			// BreakLevel.Low.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Low, new string[] { "Url" }));
			
			// With nothing flagged, the list is created but never added to.
			return invalidReasonsList.GetInvalidReasons();
		}
 
		#region IStorable Members
 
		/// <summary>
		/// Save the function's state.  Use in code behind, not for XML serialization/persistence.
		/// </summary>
		/// <param name="stream">Output stream to write function's settings to.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base class state is written first and read first in ReadFromStream. Each field
			// goes under a key equal to its field name, and ReadFromStream must look up exactly
			// these strings.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_workitemNumber", _usage_Input_workitemNumber);
			stream.AddValue("_workitemNumber", _workitemNumber);
			stream.AddValue("_usage_Input_workitemVersion", _usage_Input_workitemVersion);
			stream.AddValue("_workitemVersion", _workitemVersion);
			stream.AddValue("_usage_Input_workitemData", _usage_Input_workitemData);
			stream.AddValue("_workitemData", _workitemData);
			stream.AddValue("_usage_Input_notifyRuleIDs", _usage_Input_notifyRuleIDs);
			stream.AddValue("_notifyRuleIDs", _notifyRuleIDs);
			stream.AddValue("_usage_Input_attachments", _usage_Input_attachments);
			stream.AddValue("_attachments", _attachments);
			stream.AddValue("_usage_Input_auxdata", _usage_Input_auxdata);
			stream.AddValue("_auxdata", _auxdata);
		}
 
		/// <summary>
		/// Restore the function's state.  Use in code behind, not for XML serialization/persistence.
		/// </summary>
		/// <param name="stream">Input stream to read function's settings from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Most keys are read only when present, so a stream lacking one leaves that field at
			// its initializer default, for example EmptyOrNullValue for a usage setting.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike the other keys, _Timeout and _Result are read with no ContainsValue guard.
			// WriteToStream always writes both.
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = (bool) stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_workitemNumber"))
			{
				_usage_Input_workitemNumber = (WebParamUsageType) stream.GetValue("_usage_Input_workitemNumber", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_workitemNumber"))
			{
				_workitemNumber = (VariableOrValueDataType) stream.GetValue("_workitemNumber", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_workitemVersion"))
			{
				_usage_Input_workitemVersion = (WebParamUsageType) stream.GetValue("_usage_Input_workitemVersion", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_workitemVersion"))
			{
				_workitemVersion = (VariableOrValueDataType) stream.GetValue("_workitemVersion", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_workitemData"))
			{
				_usage_Input_workitemData = (WebParamUsageType) stream.GetValue("_usage_Input_workitemData", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_workitemData"))
			{
				_workitemData = (ArrayBuilderDataType) stream.GetValue("_workitemData", typeof(ArrayBuilderDataType));
			}
			if (stream.ContainsValue("_usage_Input_notifyRuleIDs"))
			{
				_usage_Input_notifyRuleIDs = (WebParamUsageType) stream.GetValue("_usage_Input_notifyRuleIDs", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_notifyRuleIDs"))
			{
				_notifyRuleIDs = (VariableOrValueDataType) stream.GetValue("_notifyRuleIDs", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_attachments"))
			{
				_usage_Input_attachments = (WebParamUsageType) stream.GetValue("_usage_Input_attachments", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_attachments"))
			{
				_attachments = (ArrayBuilderDataType) stream.GetValue("_attachments", typeof(ArrayBuilderDataType));
			}
			if (stream.ContainsValue("_usage_Input_auxdata"))
			{
				_usage_Input_auxdata = (WebParamUsageType) stream.GetValue("_usage_Input_auxdata", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_auxdata"))
			{
				_auxdata = (VariableOrValueDataType) stream.GetValue("_auxdata", typeof(VariableOrValueDataType));
			}
		}
 
		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Get the data this function defines that can be used on subsequent functions in the path.
		/// </summary>
		/// <returns>The data this function has added.</returns>
		public DataDefinition[] GetAddedData()
		{
			// Returns either one definition or an empty array. With the default Result,
			// "WorkItemUpdateComponentResult", this is a single Int64 definition; with Result set
			// to null or "", nothing is added.
			List<DataDefinition> list = new List<DataDefinition>();
			if (Result != null && Result != "")
			{
				// The Int64 type here matches the long that Run stores in data[Result], so later
				// components see the same type that is actually written.
				list.Add(new DataDefinition(Result, typeof(System.Int64), false, CanReturnNull));
			}
			return list.ToArray();
		}
 
		#endregion

		#endregion
 
		#region Overrides of BaseSinglePathComponent

		/// <summary>
		/// Perform designtime initialization necessary for this component.
		/// </summary>
		public WorkItemUpdateComponent()
		{
			// The Url default is set only in the designer, not when the component is created
			// during a workflow run.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://203.0.113.239/aexhd/webService.asmx";
			}
		}

		/// <summary>
		/// Run the function.
		///
		///	This method is called at runtime in a workflow job, where all the properties, etc,
		///	should be valid.
		/// 
		/// </summary>
		/// <param name="data">The workflow data.</param>
		public override void Run(IData data)
		{
			try
			{
				// Stays null; each branch for an Ignored input assigns this value in place of the
				// resolved one.
				Object _parameter = null;

				// Input workitemNumber

				// Input variable "workitemNumber"
				long workitemNumber;
				 
				workitemNumber = (long)this.workitemNumber.GetValue(data);
				// For an Ignored input, the value is still resolved above before this check runs.
				// Because long is a value type, choosing Ignored here always throws rather than
				// sending a null.
				if (this._usage_Input_workitemNumber == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(long).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					workitemNumber = (long)_parameter;
				}
				else if (IsDebugEnabled)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"workitemNumber", typeof(long), workitemNumber));
				}
				// Input variable "workitemVersion"
				int workitemVersion;
				 
				workitemVersion = (int)this.workitemVersion.GetValue(data);
				// int is also a value type, so this branch likewise throws whenever
				// workitemVersion is set to Ignored.
				if (this._usage_Input_workitemVersion == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(int).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					workitemVersion = (int)_parameter;
				}
				else if (IsDebugEnabled)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"workitemVersion", typeof(int), workitemVersion));
				}
				// Input variable "workitemData"
				NameValue[] workitemData;
				 
				workitemData = (NameValue[])this.workitemData.GetValue(data);
				// NameValue[] is a reference type, so Ignored does not throw here; it replaces the
				// resolved array with null before the call.
				if (this._usage_Input_workitemData == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(NameValue[]).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					workitemData = (NameValue[])_parameter;
				}
				else if (IsDebugEnabled)
				{
					// Arrays are formatted with their default ToString, so this debug line shows
					// the array type name, not the name/value pairs.
					if (workitemData != null)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"workitemData", typeof(NameValue[]), workitemData));
					else
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL",  @"workitemData", typeof(NameValue[])));
				}
				// Input variable "notifyRuleIDs"
				string notifyRuleIDs;
				 
				notifyRuleIDs = (string)this.notifyRuleIDs.GetValue(data);
				// string is a reference type, so an Ignored notifyRuleIDs is sent as null.
				if (this._usage_Input_notifyRuleIDs == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					notifyRuleIDs = (string)_parameter;
				}
				else if (IsDebugEnabled)
				{
					if (notifyRuleIDs != null)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"notifyRuleIDs", typeof(string), notifyRuleIDs));
					else
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL",  @"notifyRuleIDs", typeof(string)));
				}
				// Input variable "attachments"
				Attachment[] attachments;
				 
				attachments = (Attachment[])this.attachments.GetValue(data);
				// As with workitemData, an Ignored attachments input is replaced with null, and
				// any debug output shows only the array type name.
				if (this._usage_Input_attachments == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(Attachment[]).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					attachments = (Attachment[])_parameter;
				}
				else if (IsDebugEnabled)
				{
					if (attachments != null)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"attachments", typeof(Attachment[]), attachments));
					else
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL",  @"attachments", typeof(Attachment[])));
				}
				// Input variable "auxdata"
				string auxdata;
				 
				auxdata = (string)this.auxdata.GetValue(data);
				// An Ignored auxdata input is sent as null, just like notifyRuleIDs.
				if (this._usage_Input_auxdata == WebParamUsageType.Ignored)
				{
					// Not supposed to send this parameter to the web service
					if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					auxdata = (string)_parameter;
				}
				else if (IsDebugEnabled)
				{
					if (auxdata != null)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  @"auxdata", typeof(string), auxdata));
					else
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL",  @"auxdata", typeof(string)));
				}
				// The "as" cast yields null instead of throwing if the server name is not a
				// string. The name is used only when building the derived URL.
				String nsName = (base.NotificationServerName.GetValue(data)) as String;
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				// Read whether or not overriding is enabled, because GetServiceUrl also takes this
				// value as its first argument.
				String url = (String)this.Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
				// The (Int32) cast unboxes the resolved value, which VariableTypeAttribute
				// declares as int.
				Int32 timeout = (Int32)this.Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout);
				}
				
				// The token comes from the workflow data; the exception text says a Create...Token
				// component earlier in the process must provide it.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					// Thrown inside the try, so it is logged by the catch below before being
					// rethrown.
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				 
				WebService service = new WebService();

				// Authentication is applied to the proxy before its Url and Timeout are set; the
				// call itself is made only after all three are in place.
				securityToken.SetAuthentication(service); 
				
				// Choosing the URL: with overriding enabled, the entered Url is used verbatim;
				// otherwise GetServiceUrl combines it with nsName.
				if (overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}

				// Receives the resolved Timeout value as is.
				service.Timeout = timeout;

				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}

				long WorkItemUpdateResult;
 
				// The arguments are passed in the order the proxy method declares: number,
				// version, data, rule IDs, attachments, auxdata. Any of the reference-type
				// arguments may be null.
				WorkItemUpdateResult = service.WorkItemUpdate( workitemNumber, workitemVersion, workitemData, notifyRuleIDs, attachments, auxdata );
 
				// Stored under the variable named by Result, which GetAddedData declares as Int64
				// so that later components can read it.
				data[Result] = WorkItemUpdateResult;
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch (System.Exception ex)
			{
				// Every exception in Run, whether from casting inputs, a missing token or the web
				// service call, passes through here and is logged only when error logging is
				// enabled.
				if (this.IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw rethrows the same exception with its original stack trace, so the
				// workflow engine still sees the failure after it has been logged.
				throw;
			}
		}

		#endregion
 
	}
}
