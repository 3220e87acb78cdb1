/*
 * Wraps one call to the CreatePackage web method as a workflow component with seven input
 * parameters and one typed output. Each input pairs a WebParamUsageType with a
 * VariableOrValueDataType. The usage mode picks the rule RunValidation applies and whether Run
 * passes the resolved value or null. WriteToStream and ReadFromStream persist every pair under
 * keys equal to the field names. At run time Run resolves each input against the process data and
 * builds the service proxy from a security token, a timeout and a URL. It then stores the returned
 * SWDItemDetails under the variable name held in Result, which GetAddedData also declares to the
 * workflow.
 */
namespace Brareza.WebServices.SWD{
	using System;
	using Alvovio.Workflow.Core;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Drawing.Design;
	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.TypeEditors;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core.Utilities;
	using LogicBase.Core.Utilities.PropertySheets;
	using LogicBase.Framework;
	using LogicBase.Components.Default;
	using LogicBase.Components.Default.Security;
	using System.Collections.Generic;

	///<summary>
	/// Create a Package Component
	/// <para>Component Category = Brareza.Web Services.SWD</para>
	/// <para>This component we can use when we want to create a package.</para>
	///</summary>
	[LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.SWD")]
	[LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	[LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new String[]{"relative url", "headers", "inputs", "outputs"})]
	[LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new String[]{"input params", "output params"})]
	[LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new String[]{"Others" })] 
	[LogicBase.Core.PropertySheets.PropertyPageOrder(new String[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class CreatePackageComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Core.ISinglePathComponent, LogicBase.Core.ISinglePathDataAdded, IValidWithNofication
	{
		// The constructor only touches Url when the designer is active, seeding its editor with a
		// default address; at run time _Url keeps whatever the setter or ReadFromStream supplied.
		public CreatePackageComponent1()
		{
			// Outside design mode this branch is skipped, so a component created at run time
			// starts with an empty Url until it is loaded from a stream.
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
		}
		#region Fields
		// Chooses how Run builds the service address: true uses the resolved Url as the full
		// address, false passes it together with the server name to GetServiceUrl. It also gates
		// the Url check in RunValidation and hides Url in the property sheet while false.
		private System.Boolean overrideDefaultUrl;
		
		// Int32 variable-or-value defaulting to 10000; Run resolves it and assigns the result to
		// the proxy's Timeout property.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);
		
		//input params
		private LogicBase.Framework.WebParamUsageType _usage_Input_packageName = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		// Each input has a usage field and a value field typed to the matching CreatePackage
		// parameter; the value is resolved against the process data in Run unless the usage is
		// Ignore.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _packageName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));
		private LogicBase.Framework.WebParamUsageType _usage_Input_folderGuid = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _folderGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));
		private LogicBase.Framework.WebParamUsageType _usage_Input_sourceLocationUNC = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sourceLocationUNC = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));
		private LogicBase.Framework.WebParamUsageType _usage_Input_priority = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		// priority is typed Int32, the only value-type input, so unlike the string inputs it
		// cannot take a null in Run.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _priority = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.Int32));
		private LogicBase.Framework.WebParamUsageType _usage_Input_packageType = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _packageType = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));
		private LogicBase.Framework.WebParamUsageType _usage_Input_displayName = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _displayName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));
		private LogicBase.Framework.WebParamUsageType _usage_Input_displayDescription = LogicBase.Framework.WebParamUsageType.TakeFromComponent;
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _displayDescription = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType (typeof (System.String));


		// Either the full service URL, when overrideDefaultUrl is true, or the value handed to
		// GetServiceUrl with the server name when it is false.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		//out params
		private System.Boolean _canReturnNull = false;
		// Holds the name of the process variable that receives the result, not the result itself;
		// GetAddedData declares a variable under this name and Run writes to it, so changing it
		// moves where later components find the value.
		private System.String _Result = @"CreatePackageComponent1Result";
		#endregion
		
		
		#region Configuration properties
		
		// The Int32 variable type matches how Run uses the value: the resolved object is unboxed
		// straight to Int32 there.
		[VariableType(typeof(System.Int32))]
		[VariableOrValueNotEmptyRule]
		[System.ComponentModel.Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get {return _Timeout;}
			set
			{
				_Timeout = value;
				// Each value setter stores the new value and then calls the base class's
				// IsValid(true), so changing any parameter re-runs the component's validity check.
				IsValid(true);
			}
		}
		
		#endregion
		
		#region Input params
		
		// The usage modes go under 'input params', which the class attributes join into the
		// 'Params Usage' page, while the values go under 'inputs' on the 'Configuration' page; the
		// DisplayName makes both entries show the same parameter name.
		[System.ComponentModel.Category("input params"), DisplayName("packageName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_packageName 
		{
			get { return _usage_Input_packageName; }
			set 
			{
				_usage_Input_packageName = value;
				IsValid(true);
			}
		}
		// HideIfValueIs hides the value while its usage is Ignore, because Run then passes null in
		// its place.
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_packageName", WebParamUsageType.Ignore)]
		public VariableOrValueDataType packageName
		{
			get { return _packageName;}
			set
			{
				_packageName = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("folderGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_folderGuid 
		{
			get { return _usage_Input_folderGuid; }
			set 
			{
				_usage_Input_folderGuid = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType folderGuid
		{
			get { return _folderGuid;}
			set
			{
				_folderGuid = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("sourceLocationUNC")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sourceLocationUNC 
		{
			get { return _usage_Input_sourceLocationUNC; }
			set 
			{
				_usage_Input_sourceLocationUNC = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_sourceLocationUNC", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sourceLocationUNC
		{
			get { return _sourceLocationUNC;}
			set
			{
				_sourceLocationUNC = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("priority")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_priority 
		{
			get { return _usage_Input_priority; }
			set 
			{
				_usage_Input_priority = value;
				IsValid(true);
			}
		}
		// The Int32 variable type here must agree with the unboxing cast in Run, which expects a
		// boxed Int32.
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.Int32))]
		[HideIfValueIs("Usage_Input_priority", WebParamUsageType.Ignore)]
		public VariableOrValueDataType priority
		{
			get { return _priority;}
			set
			{
				_priority = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("packageType")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_packageType 
		{
			get { return _usage_Input_packageType; }
			set 
			{
				_usage_Input_packageType = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_packageType", WebParamUsageType.Ignore)]
		public VariableOrValueDataType packageType
		{
			get { return _packageType;}
			set
			{
				_packageType = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("displayName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayName 
		{
			get { return _usage_Input_displayName; }
			set 
			{
				_usage_Input_displayName = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_displayName", WebParamUsageType.Ignore)]
		public VariableOrValueDataType displayName
		{
			get { return _displayName;}
			set
			{
				_displayName = value;
				IsValid (true);
			}
		}

		[System.ComponentModel.Category("input params"), DisplayName("displayDescription")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayDescription 
		{
			get { return _usage_Input_displayDescription; }
			set 
			{
				_usage_Input_displayDescription = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("inputs")]
		[VariableType(typeof (System.String))]
		[HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.Ignore)]
		public VariableOrValueDataType displayDescription
		{
			get { return _displayDescription;}
			set
			{
				_displayDescription = value;
				IsValid (true);
			}
		}


		#endregion
		
		// PropertyIndex 0 puts this flag before Url on the 'relative url' group; Url stays hidden
		// while this is false.
		[DefaultValue(false)]
		[System.ComponentModel.Category("relative url")]
		[PropertyIndex(0)]
		public System.Boolean OverrideDefaultUrl
		{
			get {return overrideDefaultUrl;}
			set {overrideDefaultUrl = value;}
		}
		
		// Shown only when OverrideDefaultUrl is true.
		[VariableType(typeof(System.String))]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[System.ComponentModel.Category("relative url")]
		public VariableOrValueDataType Url
		{
			get {return _Url;}
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		
				
		#region Output params
		
		// When false, a null return from CreatePackage makes Run log and throw; GetAddedData also
		// passes this flag into the declared DataDefinition.
		[System.ComponentModel.Category("outputs")]
		[PropertyIndex(0)]
		public System.Boolean CanReturnNull 
		{
			get { return _canReturnNull; }
			set 
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

		// VariableTypeEditor edits this string as a variable name of type SWDItemDetails, and
		// StringNotEmptyRule reports an empty name.
		[StringNotEmptyRule]
		[System.ComponentModel.Category("outputs")]
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[VariableType(typeof(SWDItemDetails), false, true)]
		public System.String Result
		{
			get { return _Result;}
			set
			{
				_Result = value;
				IsValid (true);
			}
		}

		#endregion

		
		// Collects reasons from the current fields. For each input that is not filled in, the
		// usage mode decides the outcome. TakeFromConstant adds a 'must be filled in' reason
		// through the overload without a BreakLevel. TakeFromComponent adds an 'is empty' reason
		// with BreakLevel.None, and Ignore adds nothing. Example: an empty packageName under
		// TakeFromComponent yields exactly one BreakLevel.None reason for packageName.
		protected override InvalidReason[] RunValidation() 
		{
			InvalidReasonsList reasons = new InvalidReasonsList ();
			
			// The same pattern repeats for all seven inputs, and the last argument of each reason
			// matches the property name.
			if ( !_packageName.IsFilledIn () )
			{
				if ( _usage_Input_packageName == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'packageName' must be filled in", "packageName"));
				} 
				else if ( _usage_Input_packageName == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'packageName' is empty", BreakLevel.None, "packageName"));
				}
			}

			if ( !_folderGuid.IsFilledIn () )
			{
				if ( _usage_Input_folderGuid == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'folderGuid' must be filled in", "folderGuid"));
				} 
				else if ( _usage_Input_folderGuid == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'folderGuid' is empty", BreakLevel.None, "folderGuid"));
				}
			}

			if ( !_sourceLocationUNC.IsFilledIn () )
			{
				if ( _usage_Input_sourceLocationUNC == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'sourceLocationUNC' must be filled in", "sourceLocationUNC"));
				} 
				else if ( _usage_Input_sourceLocationUNC == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'sourceLocationUNC' is empty", BreakLevel.None, "sourceLocationUNC"));
				}
			}

			// priority is checked like the strings here; an Ignore usage on it passes validation
			// and is rejected only when Run executes.
			if ( !_priority.IsFilledIn () )
			{
				if ( _usage_Input_priority == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'priority' must be filled in", "priority"));
				} 
				else if ( _usage_Input_priority == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'priority' is empty", BreakLevel.None, "priority"));
				}
			}

			if ( !_packageType.IsFilledIn () )
			{
				if ( _usage_Input_packageType == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'packageType' must be filled in", "packageType"));
				} 
				else if ( _usage_Input_packageType == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'packageType' is empty", BreakLevel.None, "packageType"));
				}
			}

			if ( !_displayName.IsFilledIn () )
			{
				if ( _usage_Input_displayName == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'displayName' must be filled in", "displayName"));
				} 
				else if ( _usage_Input_displayName == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'displayName' is empty", BreakLevel.None, "displayName"));
				}
			}

			if ( !_displayDescription.IsFilledIn () )
			{
				if ( _usage_Input_displayDescription == WebParamUsageType.TakeFromConstant ) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'displayDescription' must be filled in", "displayDescription"));
				} 
				else if ( _usage_Input_displayDescription == WebParamUsageType.TakeFromComponent) 
				{
					reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'displayDescription' is empty", BreakLevel.None, "displayDescription"));
				}
			}


			// Url is checked only when overriding; otherwise an empty Url passes validation and is
			// still handed to GetServiceUrl in Run.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			reasons.Add (new LogicBase.Framework.InvalidReason (this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));

			// Returns the collected reasons; with nothing added the result holds no reasons.
			return reasons.GetInvalidReasons ();
		}

		// Writes base state first and then each field under a key equal to its field name.
		// ReadFromStream looks values up by the same keys, so renaming a key on one side without
		// the other stops that field from loading.
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			
			//configuration properties
			stream.AddValue ("_Url", _Url);
			// Stored as a plain Boolean, matching the generic GetValue<Boolean> used to read it
			// back.
			stream.AddValue ("overrideDefaultUrl", overrideDefaultUrl);
			
			// The Timeout, CanReturnNull and Result keys are read back by ReadFromStream under
			// these exact names.
			stream.AddValue ("_Timeout", _Timeout);
			stream.AddValue ("_canReturnNull", _canReturnNull);
			stream.AddValue ("_Result", _Result);

			//input params
			stream.AddValue ("_usage_Input_packageName", this._usage_Input_packageName);
			// Usage and value are written as adjacent pairs in declaration order; the order does
			// not matter for reading, which goes by key.
			stream.AddValue ("_packageName", this._packageName);
			stream.AddValue ("_usage_Input_folderGuid", this._usage_Input_folderGuid);
			stream.AddValue ("_folderGuid", this._folderGuid);
			stream.AddValue ("_usage_Input_sourceLocationUNC", this._usage_Input_sourceLocationUNC);
			stream.AddValue ("_sourceLocationUNC", this._sourceLocationUNC);
			stream.AddValue ("_usage_Input_priority", this._usage_Input_priority);
			stream.AddValue ("_priority", this._priority);
			stream.AddValue ("_usage_Input_packageType", this._usage_Input_packageType);
			stream.AddValue ("_packageType", this._packageType);
			stream.AddValue ("_usage_Input_displayName", this._usage_Input_displayName);
			stream.AddValue ("_displayName", this._displayName);
			stream.AddValue ("_usage_Input_displayDescription", this._usage_Input_displayDescription);
			stream.AddValue ("_displayDescription", this._displayDescription);

		}
		
		// Restores what WriteToStream stored, base state first. Each key guarded by ContainsValue
		// is optional, so a stream without it leaves the field at its initializer value, for
		// example TakeFromComponent for a usage mode or false for overrideDefaultUrl.
		public override void ReadFromStream (LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			
			if (stream.ContainsValue ("_Url"))
			_Url = (VariableOrValueDataType) stream.GetValue ("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue ("overrideDefaultUrl"))
			overrideDefaultUrl = stream.GetValue <System.Boolean> ("overrideDefaultUrl");
			
			_Timeout = (VariableOrValueDataType) stream.GetValue ("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue ("_canReturnNull"))
				_canReturnNull = stream.GetBoolean ("_canReturnNull");
			// The stored name replaces the default "CreatePackageComponent1Result" initializer.
			_Result = (System.String) stream.GetValue ("_Result", typeof(System.String));

			//input params
			if (stream.ContainsValue ("_usage_Input_packageName"))
			{
				// The stored object is cast back to WebParamUsageType, the same type that
				// WriteToStream wrote under this key.
				this._usage_Input_packageName = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_packageName", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_packageName"))
			{
				this._packageName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_packageName", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_folderGuid"))
			{
				this._usage_Input_folderGuid = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_folderGuid", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_folderGuid"))
			{
				this._folderGuid = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_folderGuid", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_sourceLocationUNC"))
			{
				this._usage_Input_sourceLocationUNC = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_sourceLocationUNC", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_sourceLocationUNC"))
			{
				this._sourceLocationUNC = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_sourceLocationUNC", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_priority"))
			{
				this._usage_Input_priority = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_priority", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_priority"))
			{
				this._priority = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_priority", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_packageType"))
			{
				this._usage_Input_packageType = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_packageType", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_packageType"))
			{
				this._packageType = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_packageType", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_displayName"))
			{
				this._usage_Input_displayName = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_displayName", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_displayName"))
			{
				this._displayName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_displayName", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue ("_usage_Input_displayDescription"))
			{
				this._usage_Input_displayDescription = (LogicBase.Framework.WebParamUsageType) stream.GetValue ("_usage_Input_displayDescription", typeof (LogicBase.Framework.WebParamUsageType));
			}
			if (stream.ContainsValue ("_displayDescription"))
			{
				this._displayDescription = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue ("_displayDescription", typeof (LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}

		}
		
		// Declares the component's output to the workflow. It returns one DataDefinition named by
		// Result, typed SWDItemDetails, with CanReturnNull as its last argument. If Result is null
		// or empty, the array is empty.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> datalist = new List<LogicBase.Core.Data.DataDefinition>();
			
			// An empty or null name declares no variable.
			if (Result != null && Result != "")
			datalist.Add (new LogicBase.Core.Data.DataDefinition (Result, typeof(SWDItemDetails), false, CanReturnNull));
			
			return datalist.ToArray ();
			
		}
		
		// Resolves the seven inputs in declaration order, logging each when debug is enabled. It
		// then resolves the server name, Url and Timeout, requires a security token, configures
		// the proxy and calls CreatePackage once. Any exception, including the ones thrown here
		// for a missing token or a disallowed null result, passes through the catch block and is
		// rethrown.
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
				// Typed object so the cast to each parameter type compiles; for a reference type
				// it yields null.
				object ignoredObject = null;
				//Get all input params
				System.String packageName = (System.String)this.packageName.GetValue (data);
				// GetValue runs before the usage check, so even an ignored input is resolved;
				// Ignore then replaces the result with null.
				if (_usage_Input_packageName == WebParamUsageType.Ignore)
				{
					// String is a reference type, so this guard does not fire for any string
					// input.
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					packageName = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						// Null gets its own message because string.Format would print a null
						// argument as an empty string, hiding the difference from an empty value.
						if (packageName != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "packageName", typeof(System.String), packageName));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "packageName", typeof(System.String)));
						}
					}
				}

				// Same resolve, ignore-to-null and debug-log sequence as packageName.
				System.String folderGuid = (System.String)this.folderGuid.GetValue (data);
				if (_usage_Input_folderGuid == WebParamUsageType.Ignore)
				{
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					folderGuid = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						if (folderGuid != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(System.String), folderGuid));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(System.String)));
						}
					}
				}

				System.String sourceLocationUNC = (System.String)this.sourceLocationUNC.GetValue (data);
				if (_usage_Input_sourceLocationUNC == WebParamUsageType.Ignore)
				{
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					sourceLocationUNC = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						if (sourceLocationUNC != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "sourceLocationUNC", typeof(System.String), sourceLocationUNC));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "sourceLocationUNC", typeof(System.String)));
						}
					}
				}

				// Unboxing to Int32 requires the resolved object to be a boxed Int32; a null here
				// throws at this cast.
				System.Int32 priority = (System.Int32)this.priority.GetValue (data);
				if (_usage_Input_priority == WebParamUsageType.Ignore)
				{
					// Int32 is a value type, so with usage Ignore this throws on every run and the
					// component fails before calling the service.
					if ( typeof(System.Int32).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					priority = (System.Int32) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						// No null branch is needed because an Int32 cannot be null.
						LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "priority", typeof(System.Int32), priority));
					}
				}

				System.String packageType = (System.String)this.packageType.GetValue (data);
				if (_usage_Input_packageType == WebParamUsageType.Ignore)
				{
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					packageType = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						if (packageType != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "packageType", typeof(System.String), packageType));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "packageType", typeof(System.String)));
						}
					}
				}

				// Same sequence as the other string inputs; Ignore sends null to the service for
				// displayName.
				System.String displayName = (System.String)this.displayName.GetValue (data);
				if (_usage_Input_displayName == WebParamUsageType.Ignore)
				{
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					displayName = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						if (displayName != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "displayName", typeof(System.String), displayName));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "displayName", typeof(System.String)));
						}
					}
				}

				System.String displayDescription = (System.String)this.displayDescription.GetValue (data);
				if (_usage_Input_displayDescription == WebParamUsageType.Ignore)
				{
					if ( typeof(System.String).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
					displayDescription = (System.String) ignoredObject;
				} 
				else 
				{
					if (IsDebugEnabled)
					{
						if (displayDescription != null) {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(System.String), displayDescription));
						} else {
							LogDebug (data, string.Format ("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(System.String)));
						}
					}
				}


				//End get input params
				
				//retrieve notificationserver name
				System.String nsName = NotificationServerName.GetValue (data) as System.String;
				// The 'as' cast gives null rather than an exception when the resolved value is not
				// a string; nsName is used only when overrideDefaultUrl is false.
				if (IsDebugEnabled)
				LogDebug (data, "nsName = " + nsName);
				// Resolved in both modes because GetServiceUrl also receives it when not
				// overriding.
				System.String strUrl = (System.String)this.Url.GetValue(data);
				if (IsDebugEnabled)
				LogDebug (data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
				LogDebug (data, "Url = " + strUrl);
				
				//create service proxy
				Int32 timeout = (System.Int32)this.Timeout.GetValue (data);
				// Logs the resolved timeout, which may differ from 10000 when Timeout holds a
				// variable.
				if (IsDebugEnabled)
				LogDebug (data, "Timeout = " + timeout.ToString ());
				// The token is looked up using the process data; without one the proxy cannot be
				// authenticated, so Run stops before creating it.
				ProxySecurityToken securityToken = GetSecurityToken (data);

				if (securityToken == null)
				{
					// Thrown inside the try, so the catch block logs it before it propagates.
					throw new Exception ("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				//instantiate webservice
				Brareza.WebServices.SWD.SoftwareManagementBasicService service = new Brareza.WebServices.SWD.SoftwareManagementBasicService ();

				//set authentication
				securityToken.SetAuthentication (service);
				
				// With overrideDefaultUrl true and Url resolving to a full address, that address
				// is used unchanged. With it false, the address comes from GetServiceUrl(strUrl,
				// nsName), so both the Url value and the server name shape the result.
				if (overrideDefaultUrl)
				service.Url = strUrl;
				else
				service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(strUrl, nsName);

				// Applied before the single CreatePackage call, so the resolved timeout governs
				// that request.
				service.Timeout = timeout;
			
				// Logs the address after either branch, which is the one the request actually
				// uses.
				if (IsDebugEnabled)
				LogDebug (data, "Actual Url = " + service.Url);
				
				//call the service with all params
				SWDItemDetails returnResult = service.CreatePackage (packageName, folderGuid, sourceLocationUNC, priority, packageType, displayName, displayDescription);

				//process return (Create var)
				if (returnResult != null)
				{
					// Writes under the name held in Result, matching the variable GetAddedData
					// declared; a null result with CanReturnNull true leaves the variable
					// unwritten and Run continues.
					data[Result] = returnResult;
				}
				else if (!CanReturnNull)
				{
					// Reached only for a null result when CanReturnNull is false.
					Exception exception = new Exception( "Null return is not allowed" );
					// This exception is logged here and, on rethrow, once more by the catch block
					// with its message.
					if (IsErrorEnabled)
					LogError(data,exception);
					throw exception;
				}

				//end of processing return
				if (IsDebugEnabled)
				LogDebug (data, "done!");
			}
			catch (Exception exception)
			{
				// Only the message, with a fixed prefix, is logged here; the exception object
				// itself is not passed.
				if (IsErrorEnabled)
				LogError (data, "Exception at Run method with message :" + exception.Message);
				// The bare throw rethrows the same exception with its original stack trace instead
				// of wrapping it, so callers see the original failure.
				throw;
			}
		}

	}
}
