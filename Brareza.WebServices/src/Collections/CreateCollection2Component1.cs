/*
 * A workflow component that calls CreateCollection2 on a CollectionManagementService proxy with
 * four inputs and stores the returned ItemDetails in the process data under a configurable
 * variable name. Each input pairs a usage mode (Value, Variable or Ignore) with a
 * VariableOrValueDataType. RunValidation turns empty inputs into errors or warnings according to
 * that mode, and GetAddedData declares the output variable so later steps can see it.
 * WriteToStream and ReadFromStream persist the same fields under matching string keys. Run
 * resolves every input against the IData, builds an authenticated proxy, picks its URL and
 * timeout, calls the service and then writes or rejects the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;

using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Brareza.ASDKGenerator;
using System.Web.Services;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// The strings in the PropertyPageJoin attributes are the same Category names used on the
	/// properties below ('relative url', 'headers', 'inputs', 'outputs', 'Others', 'input params',
	/// 'output params'), so renaming a category on either side needs the matching change on the
	/// other.
	/// </summary>
	[Serializable]
	[ComponentCategory(@"Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin(@"Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin(@"Advanced", "Others")]
	[PropertyPageJoin(@"Params Usage", "input params", "output params")]

	public class CreateCollection2Component1: BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Constructors
		public CreateCollection2Component1 ()
		{
            // The default endpoint is assigned only in the designer. A runtime instance keeps
            // whatever Url the stored component supplies through ReadFromStream.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
            }
		}
		#endregion Contructors

        #region Public properties
        /// <summary>
        /// Plain backing field for OverrideDefaultUrl. Its setter does not rerun validation, unlike
        /// the other setters. Run copies it into a local to choose between using Url verbatim and
        /// resolving it through ASDKServiceHelper.
        /// </summary>
        bool overrideDefaultUrl;

        /// <summary>
        /// Starts as a literal 10000 but can be bound to an Int32 variable. Run unboxes its
        /// resolved value to int and assigns it to the proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

        [Category("Others")]
        [VariableType(typeof(Int32))]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return this._Timeout; }
            // Each setter calls IsValid(true) so that RunValidation runs again after the value
            // changes in the property sheet.
            set { this._Timeout = value; IsValid(true); }
        }
        /// <summary>
        /// The usage mode decides how an empty 'name' is judged in RunValidation and whether Run
        /// discards the resolved value. It defaults to Variable.
        /// </summary>
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Variable;

        [DisplayName(@"name")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_name
        {
            get { return _usage_Input_name; }
            set { _usage_Input_name = value; IsValid(true); }
        }
        /// <summary>
        /// Resolved with GetValue(data) in Run and cast to string. The property is hidden in the
        /// sheet while its usage is Ignore, but its stored value is kept and persisted.
        /// </summary>
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));

        [DisplayName(@"name")]
        [Category("inputs")]
        [VariableType(typeof(String))]
        [HideIfValueIs(@"Usage_Input_name", WebParamUsageType.Ignore)]
        public VariableOrValueDataType name
        {
            get { return _name; }
            set { _name = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_description = WebParamUsageType.Variable;

        [DisplayName(@"description")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_description
        {
            get { return _usage_Input_description; }
            set { _usage_Input_description = value; IsValid(true); }
        }
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));

        [DisplayName(@"description")]
        [Category("inputs")]
        [VariableType(typeof(String))]
        [HideIfValueIs(@"Usage_Input_description", WebParamUsageType.Ignore)]
        public VariableOrValueDataType description
        {
            get { return _description; }
            set { _description = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Variable;

        [DisplayName(@"folderGuid")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_folderGuid
        {
            get { return _usage_Input_folderGuid; }
            set { _usage_Input_folderGuid = value; IsValid(true); }
        }
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(String));

        [DisplayName(@"folderGuid")]
        [Category("inputs")]
        [VariableType(typeof(String))]
        [HideIfValueIs(@"Usage_Input_folderGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType folderGuid
        {
            get { return _folderGuid; }
            set { _folderGuid = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_autoUpdate = WebParamUsageType.Variable;

        [DisplayName(@"autoUpdate")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_autoUpdate
        {
            get { return _usage_Input_autoUpdate; }
            set { _usage_Input_autoUpdate = value; IsValid(true); }
        }
        /// <summary>
        /// Unlike the string inputs, this value is unboxed to bool in Run. A resolved null would
        /// therefore fail the cast instead of reaching the service.
        /// </summary>
        private VariableOrValueDataType _autoUpdate = new VariableOrValueDataType(typeof(Boolean));

        [DisplayName(@"autoUpdate")]
        [Category("inputs")]
        [VariableType(typeof(Boolean))]
        [HideIfValueIs(@"Usage_Input_autoUpdate", WebParamUsageType.Ignore)]
        public VariableOrValueDataType autoUpdate
        {
            get { return _autoUpdate; }
            set { _autoUpdate = value; IsValid(true); }
        }
        #endregion Public properties
        
		#region Override WebService Path implementation

        /// <summary>
        /// Holds either a full endpoint (when OverrideDefaultUrl is set) or the argument passed to
        /// ASDKServiceHelper.GetServiceUrl together with the notification server name. Run reads it
        /// in both cases.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType (typeof (string));

        [Category(@"relative url")]
        [PropertyIndex(0)]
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


        /// <summary>
        /// Hidden in the sheet while OverrideDefaultUrl is false. Run still evaluates it and hands
        /// it to the URL helper in that case.
        /// </summary>
        [Category(@"relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs(@"OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }

            set
            {
                this._Url	= value;
                IsValid (true);
            }
        }

		#endregion Override WebService Path implementation
		#region Requested result properties


        /// <summary>
        /// Name of the process variable that receives the service result. It is not the result
        /// itself. The default is derived from the class name.
        /// </summary>
        private string _Result = @"CreateCollection2Component1Result";

        /// <summary>
        /// The StringNotEmptyRule attribute and GetAddedData both depend on this name being
        /// non-empty. An empty name means no output variable is declared.
        /// </summary>
        [Category(@"outputs")]
        [VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
                IsValid (true);
            }
        }

		/// <summary>
		/// Controls both the nullability flag in the declared output DataDefinition and whether Run
		/// tolerates a null service return.
		/// </summary>
		private bool _canReturnNull = false;

		[Category(@"outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull 
		{
			get 
			{
				return _canReturnNull;
			}
			set 
			{
				_canReturnNull	= value;
				IsValid (true);
			}
		}
		#endregion Requested result properties

		#region Implementation of IValid

		/// <summary>
		/// The four input checks share one pattern: a value that is not filled in is an error under
		/// Value, a yellow warning under Variable, and nothing under Ignore. For example, an empty
		/// folderGuid with usage Value yields "'folderGuid' must be filled in". The same empty
		/// folderGuid with usage Variable yields only "'folderGuid' is empty" as a warning.
		/// </summary>
		protected override InvalidReason[] RunValidation ()
		{

			// The local name shadows the Result property inside this method. Every Add below goes
			// to the reasons list, not to the output variable name.
			InvalidReasonsList Result = new InvalidReasonsList();

            //	'name' can also be hidden and visible
  
            if (!_name.IsFilledIn()) {
                // Reasons created without a BreakLevel argument are the blocking kind, in contrast
                // to the explicit YellowWarning in the Variable branch.
                if (_usage_Input_name == WebParamUsageType.Value) {
                    Result.Add(new InvalidReason(this, "'name' must be filled in", new string[] { @"name" }));
                }
                else if (_usage_Input_name == WebParamUsageType.Variable) {
                    Result.Add(new InvalidReason(this, "'name' is empty", BreakLevel.YellowWarning, new string[] { @"name" }));
                }
            }

            //	'description' can also be hidden and visible
  
            if (!_description.IsFilledIn()) {
                if (_usage_Input_description == WebParamUsageType.Value) {
                    Result.Add(new InvalidReason(this, "'description' must be filled in", new string[] { @"description" }));
                }
                else if (_usage_Input_description == WebParamUsageType.Variable) {
                    Result.Add(new InvalidReason(this, "'description' is empty", BreakLevel.YellowWarning, new string[] { @"description" }));
                }
            }

            //	'folderGuid' can also be hidden and visible
  
            if (!_folderGuid.IsFilledIn()) {
                if (_usage_Input_folderGuid == WebParamUsageType.Value) {
                    Result.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { @"folderGuid" }));
                }
                else if (_usage_Input_folderGuid == WebParamUsageType.Variable) {
                    Result.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.YellowWarning, new string[] { @"folderGuid" }));
                }
            }

            //	'autoUpdate' can also be hidden and visible
  
            if (!_autoUpdate.IsFilledIn()) {
                if (_usage_Input_autoUpdate == WebParamUsageType.Value) {
                    Result.Add(new InvalidReason(this, "'autoUpdate' must be filled in", new string[] { @"autoUpdate" }));
                }
                else if (_usage_Input_autoUpdate == WebParamUsageType.Variable) {
                    Result.Add(new InvalidReason(this, "'autoUpdate' is empty", BreakLevel.YellowWarning, new string[] { @"autoUpdate" }));
                }
            }

			// An empty Url is only a warning, even when overriding. Run would then assign the
			// empty resolved value directly to ws.Url.
			if (overrideDefaultUrl && !_Url.IsFilledIn ())
				Result.Add (new InvalidReason (this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.YellowWarning, "Url"));
            
			// Returns the collected reasons. When every input is filled in and no override is
			// pending, the list is empty.
			return Result.GetInvalidReasons ();
        }
		#endregion Implementation of IValid

		#region IStorable implementation
		
		/// <summary>
		/// Base state is written first, then each field under a key equal to its field name.
		/// ReadFromStream looks the same keys up by name, so renaming a key here without changing
		/// it there would lose the value on reload.
		/// </summary>
		public override void WriteToStream (ObjectWriteStream stream)
		{
			base.WriteToStream (stream);

            stream.AddValue (@"_Url", _Url);
			stream.AddValue (@"overrideDefaultUrl", overrideDefaultUrl);

            stream.AddValue(@"_Timeout", this._Timeout);
            stream.AddValue (@"_canReturnNull", _canReturnNull);
            stream.AddValue (@"_Result", _Result);
            stream.AddValue(@"_usage_Input_name", this._usage_Input_name);
            stream.AddValue(@"_name", this._name);
            stream.AddValue(@"_usage_Input_description", this._usage_Input_description);
            stream.AddValue(@"_description", this._description);
            stream.AddValue(@"_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue(@"_folderGuid", this._folderGuid);
            stream.AddValue(@"_usage_Input_autoUpdate", this._usage_Input_autoUpdate);
            stream.AddValue(@"_autoUpdate", this._autoUpdate);
		}

		/// <summary>
		/// Most keys are checked with ContainsValue first. A stream lacking a key leaves the field
		/// at its initializer value, for example usage Variable or an empty string input.
		/// </summary>
		public override void ReadFromStream (ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

            if (stream.ContainsValue (@"_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue (@"_Url", typeof (VariableOrValueDataType));

            if (stream.ContainsValue (@"overrideDefaultUrl"))
			    overrideDefaultUrl = stream.GetValue <bool> (@"overrideDefaultUrl");

            // _Timeout and _Result are read without a ContainsValue guard, so they are expected to
            // be present in every stream this reads.
            this._Timeout = (VariableOrValueDataType)stream.GetValue(@"_Timeout", typeof(VariableOrValueDataType));
            if(stream.ContainsValue ("_canReturnNull"))
                _canReturnNull = stream.GetBoolean(@"_canReturnNull");
            this._Result = (String)stream.GetValue(@"_Result", typeof(String));
            if(stream.ContainsValue ("_usage_Input_name"))
            {
                this._usage_Input_name = (WebParamUsageType)stream.GetValue(@"_usage_Input_name", typeof(WebParamUsageType));
            }
            if(stream.ContainsValue ("_name"))
            {
                this._name = (VariableOrValueDataType)stream.GetValue(@"_name", typeof(VariableOrValueDataType));
            }
            if(stream.ContainsValue ("_usage_Input_description"))
            {
                this._usage_Input_description = (WebParamUsageType)stream.GetValue(@"_usage_Input_description", typeof(WebParamUsageType));
            }
            if(stream.ContainsValue ("_description"))
            {
                this._description = (VariableOrValueDataType)stream.GetValue(@"_description", typeof(VariableOrValueDataType));
            }
            if(stream.ContainsValue ("_usage_Input_folderGuid"))
            {
                this._usage_Input_folderGuid = (WebParamUsageType)stream.GetValue(@"_usage_Input_folderGuid", typeof(WebParamUsageType));
            }
            if(stream.ContainsValue ("_folderGuid"))
            {
                this._folderGuid = (VariableOrValueDataType)stream.GetValue(@"_folderGuid", typeof(VariableOrValueDataType));
            }
            if(stream.ContainsValue ("_usage_Input_autoUpdate"))
            {
                this._usage_Input_autoUpdate = (WebParamUsageType)stream.GetValue(@"_usage_Input_autoUpdate", typeof(WebParamUsageType));
            }
            if(stream.ContainsValue ("_autoUpdate"))
            {
                this._autoUpdate = (VariableOrValueDataType)stream.GetValue(@"_autoUpdate", typeof(VariableOrValueDataType));
            }

		}
		#endregion IStorable implementation

		#region Implementation of ISinglePathDataAdded

		/// <summary>
		/// Declares the single output variable of type ItemDetails, non-collection, with
		/// CanReturnNull as its nullability flag. If Result is null or empty, it returns an empty
		/// array and the step adds no data.
		/// </summary>
		public DataDefinition[] GetAddedData ()
		{

			List <DataDefinition> createdData = new List<DataDefinition>();
			if (Result != null && Result != "") {
				createdData.Add(new DataDefinition (Result, typeof (Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, CanReturnNull));
			}
            
			return createdData.ToArray ();
		}

		#endregion Implementation of ISinglePathDataAdded

		#region Run method implementation
		/// <summary>
		/// Inputs are resolved in a fixed order: parameters, then notification server name, URL,
		/// timeout and security token. After that it builds the proxy, calls the service and stores
		/// the result. Any exception is logged, if error logging is on, and rethrown unchanged.
		/// </summary>
		public override void Run (IData data)
		{
            try
            {
                //  input params

                string name = (string)this.name.GetValue(data);
                // The value has already been resolved above even when usage is Ignore. For a
                // string, IsValueType is false, so Ignore simply replaces it with null before the
                // call.
                if (this._usage_Input_name == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    name = default(string);
                }
                else
                {
                    // Debug output distinguishes a null value from a value, so an unbound variable
                    // shows up as "value is NULL" rather than an empty string.
                    if (this.IsDebugEnabled)
                    {
                        if (name != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), name));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                    }
                }
                
                string description = (string)this.description.GetValue(data);
                if (this._usage_Input_description == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    description = default(string);
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        if (description != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), description));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                    }
                }
                
                string folderGuid = (string)this.folderGuid.GetValue(data);
                if (this._usage_Input_folderGuid == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    folderGuid = default(string);
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        if (folderGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), folderGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                
                // The cast to bool happens before the usage check. A null resolved value throws
                // here regardless of the usage mode.
                bool autoUpdate = (bool)this.autoUpdate.GetValue(data);
                if (this._usage_Input_autoUpdate == WebParamUsageType.Ignore)
                {
                    // bool is a value type, so choosing Ignore for autoUpdate always throws at
                    // this point. Only Value and Variable can reach the service call.
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    autoUpdate = default(bool);
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "autoUpdate", typeof(bool), autoUpdate));
                    }
                }

                //  notification server

                string nsName = NotificationServerName.GetValue(data) as string;
                // The notification server name is used only when OverrideDefaultUrl is false, as
                // the second argument to ASDKServiceHelper.GetServiceUrl.
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "nsName = " + nsName);
                }

                //  relative url
				bool overrideDefaultUrl = this.overrideDefaultUrl;
				
                // Evaluated in both branches below. When the override is off, this value goes to
                // the helper rather than directly to the proxy.
                string Url = (string) this.Url.GetValue (data);
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Url = " + Url);
                }

                //  Timeout

                int Timeout = (int)this.Timeout.GetValue (data);
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Timeout = " + Timeout.ToString ());
                }

                //  Credentials

                ProxySecurityToken st = this.GetSecurityToken(data);
                // Without a token, Run fails before any proxy is created. The message points to
                // the component expected to supply credentials.
                if (st == null)
                {
                    throw new Exception ("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                CollectionManagementService ws = 
                    new CollectionManagementService ();
                
                // Credentials are applied to the proxy before its URL and timeout are set and
                // before the call is made.
                st.SetAuthentication(ws);
                
                if (overrideDefaultUrl)
                {
                    ws.Url = Url;
                }
                else
                {
                    ws.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
                }
                
				// The resolved timeout is applied after the URL, just before the call.
				ws.Timeout = Timeout;
                
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Actual Url = " + ws.Url);
                }

				// The four inputs are passed positionally. Any null produced by the Ignore
				// handling is sent as a null argument.
				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails result = ws.CreateCollection2(name, description, folderGuid, autoUpdate);
                // Only a non-null result is written to data under the variable named by Result. A
                // null result never overwrites an existing value of that variable.
                if (result != null)
				{
					data[Result] = result;
                }
                else
                {
                    // With CanReturnNull true, a null result is accepted silently and the output
                    // variable is left unset.
                    if (!CanReturnNull)
                    {
                        Exception exNullResult = new Exception("Null return is not allowed");
                        if (this.IsErrorEnabled) this.LogError(data, exNullResult);
                        // This exception is also caught by the handler below. With error logging
                        // on, it is therefore logged twice, once as the exception and once as the
                        // message text.
                        throw exNullResult;
                    }
                }
            
                if (this.IsDebugEnabled)
                {
              	    this.LogDebug(data, "done!");
                }
            }
            catch (Exception e)
            {
                // Only the message is logged here. The bare throw keeps the original exception and
                // its stack trace for the caller.
                if (this.IsErrorEnabled)
                {
                    this.LogError(data, "Exception at Run method with message :" + e.Message);
                }
                throw;
            }
		}

		#endregion Run method implementation
	}
}
