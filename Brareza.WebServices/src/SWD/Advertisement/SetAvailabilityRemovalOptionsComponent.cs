/*
 * Wraps one web-service call, SetAvailabilityRemovalOptions, as a workflow component with a single
 * output path. Six inputs each pair a value (a workflow variable or a constant) with a usage mode.
 * RunValidation checks these pairs in the designer, and WriteToStream and ReadFromStream persist
 * every field under a literal key. At run time Run resolves each value from the workflow data,
 * builds the service proxy with credentials from a security token that an earlier component must
 * place in the data, picks the endpoint from either Url or the notification server name, and
 * stores the bool reply under the name held in Result. GetAddedData declares that same name and
 * type to the designer, so the two must stay in step.
 */
#region Standard Using Clauses
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Drawing.Design;						// For: [UITypeEditor]
using System.Data;
using System.Collections.Generic;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;				// For: VariableOrValueDataType
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core;
using LogicBase.Core.Utilities;						// For: DesignMode
using LogicBase.Framework;
using LogicBase.Core.Utilities.PropertySheets;		// For: [HideIfValueIsAttribute, LabelValuePopulator, PropertyEditor]
using LogicBase.Core.PropertySheets;				// For: [PropertyPageJoinAttribute, PropertyPageOrderAttribute, PropertyIndexAttribute]
using Alvovio.Workflow.Core;						// For: BaseBrarezaSinglePathWSComponent
using Brareza.WebServices.SWD.Advertisement;		// For: WS proxy
using LogicBase.Brareza.ASDKGenerator;				// For: WS helper
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
#endregion Standard Using Clauses
namespace Brareza.WebServices.SWD.Advertisement
{
	/// <summary>
	/// Sets availability and removal options for an advertisement object.
	/// </summary>
	[
	Serializable,
    ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
	ComponentCategory( "Brareza.Web Services.SWD.Advertisement" ),
	PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"}),
	PropertyPageJoin("Advanced", new string[]{"Others"}),
	PropertyPageJoin("Params Usage", new string[]{"input params", "output params"}),
	PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})
	]
	public class SetAvailabilityRemovalOptionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Constuction and Destruction
		// Only in the designer does Url get a default endpoint; at run time Url holds whatever
		// ReadFromStream restored, or its unset initial value.
		public SetAvailabilityRemovalOptionsComponent() : base()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
			}
		}
		#endregion Construction and Destruction
		#region Private ASDK properties
		/// <summary>
		/// Overriding the default url?
		/// </summary>
		private bool overrideDefaultUrl= false;
		#endregion Private ASDK properties

		#region ASDK component properties

	
		/// <summary>
		/// Timeout Property
		/// </summary>
		private VariableOrValueDataType _Timeout= new VariableOrValueDataType(typeof(int), 10000);

		// The initial 10000 is cast to int in Run and copied to service.Timeout, so the value must
		// resolve to an integer; the rule attribute flags an empty value.
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		[VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] sAdvertisementExGuid Description: Extended guid of the advertisement object
		/// Type of this param is [System.String]
		/// </summary>
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.AsInputVariable;
		// Holds either a constant or a variable reference. Run resolves it with GetValue against
		// the workflow data, and the paired usage mode decides whether that result is sent or
		// replaced.
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));

		// The chosen mode steers three things: RunValidation reports an empty value for AsConstant
		// and AsInputVariable but not for Ignore, HideIfValueIs hides the value editor under
		// Ignore, and Run sends null instead of the value under Ignore.
		[Category("input params")]
		[DisplayName("sAdvertisementExGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			get { return _usage_Input_sAdvertisementExGuid; }
			set
			{
				_usage_Input_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}

		// The setter re-runs IsValid, so the designer's list of problems follows each edit of the
		// value.
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAdvertisementExGuid
		{
			get { return _sAdvertisementExGuid; }
			set { _sAdvertisementExGuid = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] bRemoveAfterSuccessfulRun Description: Remove after Expiriation Flag
		/// Type of this param is [bool]
		/// </summary>
		private WebParamUsageType _usage_Input_bRemoveAfterSuccessfulRun = WebParamUsageType.AsInputVariable;
		// Created without a value, so it counts as not filled in until set, and RunValidation
		// reports it under AsConstant or AsInputVariable. A usage of Ignore is refused in Run
		// because bool is a value type, so one of the other modes must be chosen.
		private VariableOrValueDataType _bRemoveAfterSuccessfulRun = new VariableOrValueDataType(typeof(bool));

		[Category("input params")]
		[DisplayName("bRemoveAfterSuccessfulRun")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_bRemoveAfterSuccessfulRun
		{
			get { return _usage_Input_bRemoveAfterSuccessfulRun; }
			set
			{
				_usage_Input_bRemoveAfterSuccessfulRun = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bRemoveAfterSuccessfulRun", WebParamUsageType.Ignore)]
		public VariableOrValueDataType bRemoveAfterSuccessfulRun
		{
			get { return _bRemoveAfterSuccessfulRun; }
			set { _bRemoveAfterSuccessfulRun = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] sAvailableFrom Description: AvailableFrom
		/// Type of this param is [System.String]
		/// </summary>
		private WebParamUsageType _usage_Input_sAvailableFrom = WebParamUsageType.AsInputVariable;
		// Passed to the service as plain text; this component does no parsing or format check of
		// the date string, so any text the variable holds is sent.
		private VariableOrValueDataType _sAvailableFrom = new VariableOrValueDataType(typeof(string));

		[Category("input params")]
		[DisplayName("sAvailableFrom")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAvailableFrom
		{
			get { return _usage_Input_sAvailableFrom; }
			set
			{
				_usage_Input_sAvailableFrom = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAvailableFrom", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAvailableFrom
		{
			get { return _sAvailableFrom; }
			set { _sAvailableFrom = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] bExpires Description: Enable Expiration flag
		/// Type of this param is [bool]
		/// </summary>
		private WebParamUsageType _usage_Input_bExpires = WebParamUsageType.AsInputVariable;
		private VariableOrValueDataType _bExpires = new VariableOrValueDataType(typeof(bool));

		[Category("input params")]
		[DisplayName("bExpires")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_bExpires
		{
			get { return _usage_Input_bExpires; }
			set
			{
				_usage_Input_bExpires = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bExpires", WebParamUsageType.Ignore)]
		public VariableOrValueDataType bExpires
		{
			get { return _bExpires; }
			set { _bExpires = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] sAvaliableTo Description: Expiration date
		/// Type of this param is [System.String]
		/// </summary>
		private WebParamUsageType _usage_Input_sAvaliableTo = WebParamUsageType.AsInputVariable;
		// The field name, the persistence keys and the DisplayName all use this spelling;
		// ReadFromStream finds saved values only by the literal key "_sAvaliableTo".
		private VariableOrValueDataType _sAvaliableTo = new VariableOrValueDataType(typeof(string));

		[Category("input params")]
		[DisplayName("sAvaliableTo")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAvaliableTo
		{
			get { return _usage_Input_sAvaliableTo; }
			set
			{
				_usage_Input_sAvaliableTo = value;
				IsValid(true);
			}
		}

		// HideIfValueIs names the usage property by a string, so renaming Usage_Input_sAvaliableTo
		// without changing this text leaves the value editor visible under Ignore.
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAvaliableTo", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAvaliableTo
		{
			get { return _sAvaliableTo; }
			set { _sAvaliableTo = value; IsValid(true); }
		}
						
		/// <summary>
		/// Param[in] bUseServersTime Description: Use servers time for expiration flag
		/// Type of this param is [bool]
		/// </summary>
		private WebParamUsageType _usage_Input_bUseServersTime = WebParamUsageType.AsInputVariable;
		private VariableOrValueDataType _bUseServersTime = new VariableOrValueDataType(typeof(bool));

		[Category("input params")]
		[DisplayName("bUseServersTime")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_bUseServersTime
		{
			get { return _usage_Input_bUseServersTime; }
			set
			{
				_usage_Input_bUseServersTime = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bUseServersTime", WebParamUsageType.Ignore)]
		public VariableOrValueDataType bUseServersTime
		{
			get { return _bUseServersTime; }
			set { _bUseServersTime = value; IsValid(true); }
		}
						
		#endregion ASDK component properties
		#region Overridable Url property
		// When true, Run sends Url as the full endpoint and RunValidation requires Url to be
		// filled in. When false, Url is hidden in the editor and Run passes it with the
		// notification server name to ASDKServiceHelper.GetServiceUrl. Unlike the other setters,
		// this one does not call IsValid.
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}

		private VariableOrValueDataType _Url= new VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableTypeAttribute(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}
						
		#endregion
		#region Output params properties and private variables
		// Feeds only the nullable flag of the DataDefinition built in GetAddedData; on success Run
		// writes a non-null bool whatever this is set to.
		private bool _canReturnNull = false;
		[PropertyIndex(0)]
		[Category( "outputs" )]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}


		// Names the workflow data item that receives the service's bool reply. It defaults to the
		// class name followed by Result. StringNotEmptyRule flags an empty name, and in that case
		// GetAddedData declares no output.
		private string _Result = "SetAvailabilityRemovalOptionsComponentResult";
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(bool), false, true)]
		[Category( "outputs" )]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}
						
		#endregion Output params properties and private variables
		#region Validation and persistance implementation
		// Collects problems into a list and returns them as an array. Each of the six inputs is
		// checked the same way: an unfilled value under AsConstant gives a "must be filled in"
		// reason built without a break level, under AsInputVariable an "is empty" reason at
		// BreakLevel.NoRun, and under Ignore nothing. For example, sAvailableFrom left blank with
		// AsInputVariable yields one NoRun reason passed the property name sAvailableFrom.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if( ! _sAdvertisementExGuid.IsFilledIn())
			{
				if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in",  "sAdvertisementExGuid"));
				}
				else if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.NoRun, "sAdvertisementExGuid"));
				}
			}
						
			if( ! _bRemoveAfterSuccessfulRun.IsFilledIn())
			{
				if (_usage_Input_bRemoveAfterSuccessfulRun == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'bRemoveAfterSuccessfulRun' must be filled in",  "bRemoveAfterSuccessfulRun"));
				}
				else if (_usage_Input_bRemoveAfterSuccessfulRun == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'bRemoveAfterSuccessfulRun' is empty", BreakLevel.NoRun, "bRemoveAfterSuccessfulRun"));
				}
			}
						
			if( ! _sAvailableFrom.IsFilledIn())
			{
				if (_usage_Input_sAvailableFrom == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAvailableFrom' must be filled in",  "sAvailableFrom"));
				}
				else if (_usage_Input_sAvailableFrom == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAvailableFrom' is empty", BreakLevel.NoRun, "sAvailableFrom"));
				}
			}
						
			if( ! _bExpires.IsFilledIn())
			{
				if (_usage_Input_bExpires == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'bExpires' must be filled in",  "bExpires"));
				}
				else if (_usage_Input_bExpires == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'bExpires' is empty", BreakLevel.NoRun, "bExpires"));
				}
			}
						
			if( ! _sAvaliableTo.IsFilledIn())
			{
				if (_usage_Input_sAvaliableTo == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAvaliableTo' must be filled in",  "sAvaliableTo"));
				}
				else if (_usage_Input_sAvaliableTo == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAvaliableTo' is empty", BreakLevel.NoRun, "sAvaliableTo"));
				}
			}
						
			if( ! _bUseServersTime.IsFilledIn())
			{
				if (_usage_Input_bUseServersTime == WebParamUsageType.AsConstant)
				{
					invalidReasons.Add(new InvalidReason(this, "'bUseServersTime' must be filled in",  "bUseServersTime"));
				}
				else if (_usage_Input_bUseServersTime == WebParamUsageType.AsInputVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'bUseServersTime' is empty", BreakLevel.NoRun, "bUseServersTime"));
				}
			}
						
			// The Url rule applies only when overriding; with the default endpoint an empty Url
			// passes here, because Run then combines it with the server name.
			if (overrideDefaultUrl && (! _Url.IsFilledIn()))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, "Url"));
			}
			return invalidReasons.GetInvalidReasons();
		}

		#region IStorable Members

		// Base state is written first. Each field follows under a key equal to its field name, and
		// ReadFromStream looks up the same literal keys, so a key changed in one method must
		// change in the other or saved values stop loading.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

			stream.AddValue("_Timeout", _Timeout);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid); 
 
			stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid); 
						
			stream.AddValue("_usage_Input_bRemoveAfterSuccessfulRun", _usage_Input_bRemoveAfterSuccessfulRun); 
 
			stream.AddValue("_bRemoveAfterSuccessfulRun", _bRemoveAfterSuccessfulRun); 
						
			stream.AddValue("_usage_Input_sAvailableFrom", _usage_Input_sAvailableFrom); 
 
			stream.AddValue("_sAvailableFrom", _sAvailableFrom); 
						
			stream.AddValue("_usage_Input_bExpires", _usage_Input_bExpires); 
 
			stream.AddValue("_bExpires", _bExpires); 
						
			stream.AddValue("_usage_Input_sAvaliableTo", _usage_Input_sAvaliableTo); 
 
			stream.AddValue("_sAvaliableTo", _sAvaliableTo); 
						
			stream.AddValue("_usage_Input_bUseServersTime", _usage_Input_bUseServersTime); 
 
			stream.AddValue("_bUseServersTime", _bUseServersTime); 
						
		}

		/// <summary>
		/// Read in the saved value, if they exist
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Base state is read first, mirroring WriteToStream. Most keys are read only when
			// present, so a stream that lacks one leaves that field at its initializer, for
			// example AsInputVariable for a usage mode.
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
		
			// _Timeout here, and _Result below, are read without a ContainsValue check, so they
			// always take what the stream returns for their keys rather than keeping their initial
			// values.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid")) 
			{
				_usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_sAdvertisementExGuid")) 
			{
				_sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType)); 
			}
			if (stream.ContainsValue("_usage_Input_bRemoveAfterSuccessfulRun")) 
			{
				_usage_Input_bRemoveAfterSuccessfulRun = (WebParamUsageType)stream.GetValue("_usage_Input_bRemoveAfterSuccessfulRun", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_bRemoveAfterSuccessfulRun")) 
			{
				_bRemoveAfterSuccessfulRun = (VariableOrValueDataType)stream.GetValue("_bRemoveAfterSuccessfulRun", typeof(VariableOrValueDataType)); 
			}
			if (stream.ContainsValue("_usage_Input_sAvailableFrom")) 
			{
				_usage_Input_sAvailableFrom = (WebParamUsageType)stream.GetValue("_usage_Input_sAvailableFrom", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_sAvailableFrom")) 
			{
				_sAvailableFrom = (VariableOrValueDataType)stream.GetValue("_sAvailableFrom", typeof(VariableOrValueDataType)); 
			}
			if (stream.ContainsValue("_usage_Input_bExpires")) 
			{
				_usage_Input_bExpires = (WebParamUsageType)stream.GetValue("_usage_Input_bExpires", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_bExpires")) 
			{
				_bExpires = (VariableOrValueDataType)stream.GetValue("_bExpires", typeof(VariableOrValueDataType)); 
			}
			if (stream.ContainsValue("_usage_Input_sAvaliableTo")) 
			{
				_usage_Input_sAvaliableTo = (WebParamUsageType)stream.GetValue("_usage_Input_sAvaliableTo", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_sAvaliableTo")) 
			{
				_sAvaliableTo = (VariableOrValueDataType)stream.GetValue("_sAvaliableTo", typeof(VariableOrValueDataType)); 
			}
			if (stream.ContainsValue("_usage_Input_bUseServersTime")) 
			{
				_usage_Input_bUseServersTime = (WebParamUsageType)stream.GetValue("_usage_Input_bUseServersTime", typeof(WebParamUsageType)); 
			}
 
			if (stream.ContainsValue("_bUseServersTime")) 
			{
				_bUseServersTime = (VariableOrValueDataType)stream.GetValue("_bUseServersTime", typeof(VariableOrValueDataType)); 
			}
						
		}
		#endregion

		#region IAddedData Members

		// Declares the one output this component adds to the workflow data: a bool item named by
		// Result, marked nullable according to CanReturnNull, which matches the write at the end
		// of Run. A null or empty Result gives a zero-length array, so no output is declared.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> pdList = new List<DataDefinition>();
			if( Result != null && Result != "")
			{
				pdList.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			DataDefinition[] pdOutput = new DataDefinition[pdList.Count];
			pdList.CopyTo(pdOutput);
			return pdOutput;
		}

		#endregion
		#endregion
		#region Run Section
		// Resolves the six inputs in the order the service takes them, then the server name, Url
		// and Timeout, and only then creates and calls the proxy. If any step throws, nothing is
		// written to Result.
		public override void Run( IData data )
		{
            try 
			{
				// Stands in for an ignored parameter and stays null. For a string input, that null
				// is sent to the service; for a bool input, the IsValueType check throws before
				// the cast.
				object paraValue_sAdvertisementExGuid = null;
				// GetValue runs even when the usage is Ignore; the resolved value is then
				// discarded.
				string sAdvertisementExGuid= (string) _sAdvertisementExGuid.GetValue(data);
				if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Ignore)
				{
					// typeof(string).IsValueType is false, so Ignore on a string input never
					// throws and sends null.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					sAdvertisementExGuid = (string)paraValue_sAdvertisementExGuid;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (sAdvertisementExGuid != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), sAdvertisementExGuid));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
						}
					}
				}
				object paraValue_bRemoveAfterSuccessfulRun = null;
				// Unboxing to bool throws if the value resolves to null; the catch below logs that
				// exception and rethrows it.
				bool bRemoveAfterSuccessfulRun= (bool) _bRemoveAfterSuccessfulRun.GetValue(data);
				if (_usage_Input_bRemoveAfterSuccessfulRun == WebParamUsageType.Ignore)
				{
					// bool is a value type, so choosing Ignore for this input makes every run
					// throw here.
					if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					bRemoveAfterSuccessfulRun = (bool)paraValue_bRemoveAfterSuccessfulRun;
				}
				else
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bRemoveAfterSuccessfulRun", typeof(bool), bRemoveAfterSuccessfulRun));
					}
				}
				object paraValue_sAvailableFrom = null;
				string sAvailableFrom= (string) _sAvailableFrom.GetValue(data);
				if (_usage_Input_sAvailableFrom == WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					sAvailableFrom = (string)paraValue_sAvailableFrom;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (sAvailableFrom != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAvailableFrom", typeof(string), sAvailableFrom));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAvailableFrom", typeof(string)));
						}
					}
				}
				object paraValue_bExpires = null;
				bool bExpires= (bool) _bExpires.GetValue(data);
				if (_usage_Input_bExpires == WebParamUsageType.Ignore)
				{
					if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					bExpires = (bool)paraValue_bExpires;
				}
				else
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bExpires", typeof(bool), bExpires));
					}
				}
				object paraValue_sAvaliableTo = null;
				string sAvaliableTo= (string) _sAvaliableTo.GetValue(data);
				if (_usage_Input_sAvaliableTo == WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					sAvaliableTo = (string)paraValue_sAvaliableTo;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (sAvaliableTo != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAvaliableTo", typeof(string), sAvaliableTo));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAvaliableTo", typeof(string)));
						}
					}
				}
				object paraValue_bUseServersTime = null;
				bool bUseServersTime= (bool) _bUseServersTime.GetValue(data);
				if (_usage_Input_bUseServersTime == WebParamUsageType.Ignore)
				{
					if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					bUseServersTime = (bool)paraValue_bUseServersTime;
				}
				else
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bUseServersTime", typeof(bool), bUseServersTime));
					}
				}

				// The "as string" cast gives null when the value is not a string. The server name
				// only affects the endpoint when OverrideDefaultUrl is false.
				string nsName = NotificationServerName.GetValue( data ) as string;
				if( IsDebugEnabled )
				{
					LogDebug(data, "nsName = " + nsName);
				}

				// Url is resolved whether or not it overrides, because the non-override path still
				// passes it to GetServiceUrl.
				string urlString = (string)Url.GetValue( data );
				if( IsDebugEnabled )
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if( IsDebugEnabled )
				{
					LogDebug(data, "Url = " + urlString);
				}

				int timeout = (int)Timeout.GetValue(data);
				if( IsDebugEnabled )
				{
					LogDebug(data, "Timeout = " + timeout);
				}

				Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService service;


				// Create the proxy for the web service.
				// Set the security token to be used in the proxy instance

				ProxySecurityToken securityToken = GetSecurityToken( data );
				// Without a token, Run throws before the proxy is created, so the service is never
				// contacted.
				if( securityToken == null )
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." ); 
				service = new SWDSolnAdvertisementManagementLibService();
				// Authentication is applied to the fresh proxy before its Url and Timeout are set
				// and before the service call.
				securityToken.SetAuthentication( service );

                if (this.overrideDefaultUrl == true)
				{
					service.Url = urlString;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl( urlString, nsName );
				}
                service.Timeout = timeout;
				if( IsDebugEnabled )
					LogDebug(data, "Actual Url = " + service.Url);

				
				// Several arguments share a type (three strings, three bools), so swapping two of
				// them would still compile; the order must follow the service method's parameters.
				bool returnResult = service.SetAvailabilityRemovalOptions(sAdvertisementExGuid, bRemoveAfterSuccessfulRun, sAvailableFrom, bExpires, sAvaliableTo, bUseServersTime);
                				
				
				#region Setting output
				// Stores the reply under the name in Result, the same name and bool type that
				// GetAddedData declares.
				data[Result] = returnResult;

				#endregion Setting output

				if( IsDebugEnabled )
				{
					LogDebug(data, "done!");
				}
			}
			catch( Exception ex )
			{
				if( IsErrorEnabled )
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw rethrows the original exception with its stack trace, so the
				// workflow sees the real failure after it has been logged.
				throw;
			}
		}

		#endregion Run Section

	}
}
