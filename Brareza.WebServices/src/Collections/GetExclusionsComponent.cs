/*
 * Calls a collection management web service's GetExclusions operation as a workflow step, passing
 * a collection item Guid and a type string and storing the returned ItemDetails array in the
 * process data. Each designer-facing property setter calls IsValid(true), so RunValidation
 * re-checks the configuration whenever one changes. WriteToStream and ReadFromStream persist the
 * same fields under matching keys. At run time Run reads the inputs from the data, gets a security
 * token from the base class, points the service proxy at a URL, and makes the call. GetAddedData
 * tells the designer about the output variable that Run writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data; 
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets; 
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Framework; 
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ItemMgmtWS;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// The PropertyPageJoin attributes merge the Category names used on the properties below into
	/// the pages listed in PropertyPageOrder.
	/// </summary>
	[Serializable]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class GetExclusionsComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded , IStorable
	{
    
		/// <summary>
		/// Decides in Run whether Url is used as the full service address or passed to the URL
		/// helper with the server name. It also controls whether Url is shown and checked. Unlike
		/// most setters here, its setter does not call IsValid.
		/// </summary>
		private bool overrideDefaultUrl;
		public GetExclusionsComponent()
		{
			// The preset default for Url is applied only while the component is being edited in
			// the designer.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
			}
		}
        

		/// <summary>
		/// Hides the base Timeout with new. Run unboxes its value as an int and assigns it to the
		/// proxy's Timeout.
		/// </summary>
		[VariableType(typeof(int))]
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		public new VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof (int), 10000);
        
		/// <summary>
		/// Set makes an empty collectionItemGuid a validation error, Variable makes it only a
		/// possible break, and Ignore hides the input field.
		/// </summary>
		[DisplayName("collectionItemGuid")]
		[Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public WebParamUsageType Usage_Input_collectionItemGuid
		{
			get { return _usage_Input_collectionItemGuid; }
			set
			{
				_usage_Input_collectionItemGuid = value;
				IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Variable;
		/// <summary>
		/// Guid is a value type, so choosing Ignore for this input makes Run throw rather than send
		/// a null.
		/// </summary>
		[VariableType(typeof (Guid))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType collectionItemGuid
		{
			get { return _collectionItemGuid; }
			set
			{
				_collectionItemGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof (Guid));
     
     
		[Category("input params")]
		[DisplayName("type")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public WebParamUsageType Usage_Input_type
		{
			get { return _usage_Input_type; }
			set
			{
				_usage_Input_type = value;
				IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_type = WebParamUsageType.Variable;
		/// <summary>
		/// Run casts this to string and may send null, either because the variable is empty or
		/// because its usage is Ignore.
		/// </summary>
		[VariableType(typeof (string))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_type", WebParamUsageType.Ignore)]
		public VariableOrValueDataType type
		{
			get { return _type; }
			set
			{
				_type = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _type = new VariableOrValueDataType(typeof (string));
     


        
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
        
		/// <summary>
		/// Hides the base Url. It stays hidden while OverrideDefaultUrl is false, but Run still
		/// reads it and passes it to the URL helper in that case.
		/// </summary>
		[VariableType(typeof (string))]
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public new VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof (string));

		/// <summary>
		/// When false, a null service result raises an exception in Run. The value is also passed
		/// as the last argument of the output's DataDefinition.
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		private bool _canReturnNull = false;
  
    
		/// <summary>
		/// Holds the name of the process variable that receives the result, not the result itself.
		/// StringNotEmptyRule requires a name.
		/// </summary>
		[VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, true)]
		[StringNotEmptyRule()]
		[Editor(typeof (LogicBase.
			Core.
			Data.
			TypeEditors.
			VariableTypeEditor), typeof (System.
			Drawing.
			Design.
			UITypeEditor))]
		[Category("outputs")]
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		private string _Result = "GetExclusionsComponentResult";


		#region Validation
		/// <summary>
		/// The InvalidReasons done here regard to the configuration of this component only.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Empty inputs are graded by usage: Set gives a hard reason, Variable gives a
			// BreakLevel.Possible reason, and Ignore gives none.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (! _collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid == WebParamUsageType.Set)
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", "collectionItemGuid"));
				}
				else if (_usage_Input_collectionItemGuid == WebParamUsageType.Variable)
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Possible, "collectionItemGuid"));
				}
			}
			if (! _type.IsFilledIn())
			{
				if (_usage_Input_type == WebParamUsageType.Set)
				{
					invalidReasons.Add(new InvalidReason(this, "'type' must be filled in", "type"));
				}
				else if (_usage_Input_type == WebParamUsageType.Variable)
				{
					invalidReasons.Add(new InvalidReason(this, "'type' is empty", BreakLevel.Possible, "type"));
				}
			}
			// An empty Url matters only when overriding, and even then it is reported only as a
			// possible break.
			if (( overrideDefaultUrl ) && (! _Url.IsFilledIn()))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Possible, "Url") );
			}
			return invalidReasons.GetInvalidReasons();
		}
		#endregion


    
		#region Stream
		/// <summary>
		/// Writes the properties to the current <see cref="LogicBase.Framework.ObjectWriteStream"/> stream.
		/// </summary>
		/// <param name="stream">The <see cref="LogicBase.Framework.ObjectWriteStream"/> to write to.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first. Each key here must match the key read back in
			// ReadFromStream.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);
			stream.AddValue("_usage_Input_type", _usage_Input_type);
			stream.AddValue("_type", _type);
		}

		/// <summary>
		/// Reads the properties from the current <see cref="LogicBase.Framework.ObjectReadStream"/> stream.
		/// </summary>
		/// <param name="stream">The <see cref="LogicBase.Framework.ObjectReadStream"/> to read from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Guarded reads let a stream that lacks a key leave the field at its initializer
			// value. _Timeout and _Result are read without a guard.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof (VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof (VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof (string));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType) stream.GetValue("_usage_Input_collectionItemGuid", typeof (WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				_collectionItemGuid = (VariableOrValueDataType) stream.GetValue("_collectionItemGuid", typeof (VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_type"))
			{
				_usage_Input_type = (WebParamUsageType) stream.GetValue("_usage_Input_type", typeof (WebParamUsageType));
			}
			if (stream.ContainsValue("_type"))
			{
				_type = (VariableOrValueDataType) stream.GetValue("_type", typeof (VariableOrValueDataType));
			}
		}
		#endregion

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinition = new List<DataDefinition>();
			// A null or empty Result declares no output, so the designer sees no added variable.
			if (!( Result == null  || Result == "" ))
			{
				dataDefinition.Add(new DataDefinition(Result, typeof (Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, this.CanReturnNull));
			}
			return dataDefinition.ToArray();
		}

		#endregion

		#region IExecutable Members

		public override void Run(IData data)
		{

			try
            {
				object nullObj = null;

				#region collectionItemGuid
				// The value is unboxed to Guid before the usage check, so it is read even when
				// Ignore is chosen.
				var collectionItemGuidValue = (System.Guid) collectionItemGuid.GetValue(data);	
				if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignore)
				{
					if ( IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), collectionItemGuidValue));
					}
				}
				else
				{
					// Guid is always a value type, so Ignore reaches the exception here.
					if (typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						collectionItemGuidValue = (System.Guid) nullObj;
				}
				#endregion

				#region type
				var typeValue = (string) type.GetValue(data);	
				if (_usage_Input_type != WebParamUsageType.Ignore)
				{
					if ( IsDebugEnabled)
					{
						if( typeValue != null )
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), typeValue));
						}  
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string)));
						}  
					}
				}
				else
				{
					// string is a reference type, so Ignore replaces the value read from the data
					// with null before the call.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						typeValue = (string) nullObj;
				}
				#endregion

				// The as cast yields null if the server name value is not a string.
				string nsName = base.NotificationServerName.GetValue(data) as String;
                
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }

                string netUrl = (string)Url.GetValue( data );

                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                } 
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + netUrl );
                }
				
				// The value must box an int, otherwise the cast throws and the catch block logs
				// and rethrows it.
				int timeOut = (int) Timeout.GetValue( data );
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeOut.ToString());
				}

				//Get Security Token
				LogicBase.Components.Default.Security.ProxySecurityToken psToken = base.GetSecurityToken(data);

				// Without a token the step fails before any proxy is created.
				if ( psToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

                CollectionManagementService cms = new CollectionManagementService();
                
				// Credentials are applied to the proxy before its URL and timeout are set.
				psToken.SetAuthentication(cms);
                
				// Example: with override on, a Url value is used verbatim. With it off, the same
				// value and nsName go to GetServiceUrl, which builds the address.
				if (overrideDefaultUrl)
                {
					cms.Url = netUrl;
				}
                else
                {
                    cms.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(netUrl, nsName);
				}

				cms.Timeout = timeOut;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + cms.Url );
                } 
                
                
				ItemDetails[] _result;

				// Both inputs are passed even when their usage is Ignore. In that case typeValue
				// is null.
				_result = cms.GetExclusions(collectionItemGuidValue, typeValue);
	
				
				// A non-null array is stored under the variable named by Result. A null result
				// with CanReturnNull true leaves that variable untouched.
				if (_result != null)
                {
					data[Result] = _result;
				}
                else
                {
                    if (!CanReturnNull )
                    {
                        // This error is logged here and, with only its message, again by the catch
                        // block below.
                        Exception noReturnException = new Exception("Null return is not allowed");
                        if (IsErrorEnabled)
                            LogError(data, noReturnException);
                        throw(noReturnException);
                    }
				}
		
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
				// A bare throw rethrows the original exception with its stack trace, after only
				// its message has been logged.
				throw;
			}
		}
        
		#endregion
	}
}
