using System;
using System.Xml.Serialization;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;

using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// Workflow component that removes the given items from a collection's exclusion list through
	/// the collection management web service. The collection is typed as Guid and the item list as
	/// a string.
	/// </summary>
	[Serializable, 
    LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Collections"),
    LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
    LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"}),
    LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"}),
    LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"}),
    LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {"Others"})
    ]
	public class RemoveExclusionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
    		
	{

		#region Properties

		/// <summary>Flag to override default URL set in the header attribute.</summary>
		private bool overrideDefaultUrl = false;

		#endregion

		/// <summary>Constructor</summary>
		public  RemoveExclusionsComponent()
		{			
			if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
			{
				// The sample URL is filled in only inside the designer, so a component created at
				// run time starts with an empty Url default.
				this.Url.DefaultValue = @"http://203.0.113.20/brareza/asdk.ns/CollectionManagementService.asmx";
			}
		}

        #region Others
            [LogicBase.Core.VariableTypeAttribute(typeof(int)),
             System.ComponentModel.Category("Others"),
             LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
            public VariableOrValueDataType Timeout
            {
                get { return _Timeout; }
                set 
                { 
                    _Timeout = value;
                    IsValid(true);
                }
            }

            // Timeout defaults to 10000 and is assigned unchanged to the proxy's Timeout, which
            // counts milliseconds, so ten seconds.
            VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        #endregion

        /// <summary>This property has metadata from compiler and will be resolved according to the type of the selected method.
        	/// METADATA = {"Methods": {"RemoveExclusions (Guid, string)": ["collectionItemGuid"]}, "ReturnType": ""}</summary>
        #region input params
        [System.ComponentModel.DisplayName("collectionItemGuid"),
        System.ComponentModel.Category("input params"),
       	LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_collectionItemGuid
		{
			get { return _usage_Input_collectionItemGuid;}
			set
			{ 
				_usage_Input_collectionItemGuid = value; 
				IsValid(true);
			}
		}
		/// METADATA = {"Methods": {"RemoveExclusions (Guid, string)": ["collectionItemGuid"]}, "ReturnType": ""}
		[System.ComponentModel.Category("inputs"),
		LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_collectionItemGuid", LogicBase.Framework.WebParamUsageType.Ignore),
		LogicBase.Core.VariableType(typeof(Guid))]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuid
		{
			get { return _collectionItemGuid; }
			set
			{
				_collectionItemGuid = value;
				IsValid(true);
			}
		}
		#endregion
		

		#region 	
		LogicBase.Framework.WebParamUsageType _usage_Input_collectionItemGuid = LogicBase.Framework.WebParamUsageType.Translate;
		// This variable is typed Guid, unlike the string typed item list, because it must match
		// the RemoveExclusions signature.
		LogicBase.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		#endregion
		#region params

        /// <summary>This property has metadata from compiler and will be resolved according to the type of the selected method.
        	/// METADATA = {"Methods": {"RemoveExclusions (Guid, string)": ["itemGuids"]}, "ReturnType": ""}</summary>
        #region input params
        [System.ComponentModel.DisplayName("itemGuids"),
        System.ComponentModel.Category("input params"),
       	LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_itemGuids
		{
			get { return _usage_Input_itemGuids;}
			set
			{ 
				_usage_Input_itemGuids = value; 
				IsValid(true);
			}
		}
		/// METADATA = {"Methods": {"RemoveExclusions (Guid, string)": ["itemGuids"]}, "ReturnType": ""}
		[System.ComponentModel.Category("inputs"),
		LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_itemGuids", LogicBase.Framework.WebParamUsageType.Ignore),
		LogicBase.Core.VariableType(typeof(String))]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType itemGuids
		{
			get { return _itemGuids; }
			set
			{
				_itemGuids = value;
				IsValid(true);
			}
		}
		#endregion
		

		#region 	
		LogicBase.Framework.WebParamUsageType _usage_Input_itemGuids = LogicBase.Framework.WebParamUsageType.Translate;
		LogicBase.Core.Data.DataTypes.VariableOrValueDataType _itemGuids = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
		#endregion

		#endregion
		#region Url

		/// <summary>Flag to override default URL set in the header attribute.</summary>
		[System.ComponentModel.Category("relative url"),
		System.ComponentModel.DefaultValue(false), 
		LogicBase.Core.PropertySheets.PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set {overrideDefaultUrl = value; }
		}

		/// <summary> Web Service URL.		
		/// </summary>
		/// <value>String containing URL link to a Web Service.</value>
		[LogicBase.Core.VariableType(typeof(System.String)),
		System.ComponentModel.Category("relative url"),
        LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false),
		LogicBase.Core.PropertySheets.PropertyIndex(1)]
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
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		#endregion

		#region Interface Implementation
		/// <summary>Property Validation: <br>
		/// Rule: '['collectionItemGuid','Usage_Input_collectionItemGuid'] must both be filled in before this component can run'</br> <br>
		/// Rule: '['itemGuids','Usage_Input_itemGuids'] must both be filled in before this component can run'</br> <br>
		/// Rule: '['Url','OverrideDefaultUrl'] must both be filled in before this component can run'</br> <br>
		/// </summary>
		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		{
            LogicBase.Framework.InvalidReasonsList allProblems = new LogicBase.Framework.InvalidReasonsList();
			// Each empty input is judged by its usage mode. UseValueFromParam makes it a blocking
			// problem, Translate makes it a non-critical warning, and Ignore adds nothing.
			if (!_collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid == WebParamUsageType.UseValueFromParam)
				{
					allProblems.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] {"collectionItemGuid"}));				
				}
				else if (_usage_Input_collectionItemGuid == WebParamUsageType.Translate)
				{
					allProblems.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' is empty", LogicBase.Framework.BreakLevel.NonCritical, new string[] {"collectionItemGuid"}));				
				}
			}
			if (!_itemGuids.IsFilledIn())
			{
				if (_usage_Input_itemGuids == WebParamUsageType.UseValueFromParam)
				{
					allProblems.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuids' must be filled in", new string[] {"itemGuids"}));				
				}
				else if (_usage_Input_itemGuids == WebParamUsageType.Translate)
				{
					allProblems.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuids' is empty", LogicBase.Framework.BreakLevel.NonCritical, new string[] {"itemGuids"}));				
				}
			}
			// This reads as "override is off, or Url is filled in". Missing Url with the override
			// set only warns.
			if (!((!overrideDefaultUrl || _Url.IsFilledIn())))
			{
				allProblems.Add(new LogicBase.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.NonCritical, new string[] {"Url"}));
			}
			return allProblems.GetInvalidReasons();

            
		}

		/// <summary> Used Data Serialization to save the component state.</summary>
		/// <remarks>You can modify this method to serialize only the values you need to save.</remarks>
		/// <param name="stream">An instance of LogicBase.Framework.ObjectWriteStream accomplishes serialization.</param>
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// The keys written here must match the ones ReadFromStream looks up, or previously
			// saved components lose that value.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);
			stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
			stream.AddValue("_itemGuids", _itemGuids);
		}

		/// <summary> Used Data DeSerialization to save the component state.</summary>
		/// <remarks>You can modify this method to serialize only the values you need to restore. Please note that the method should be able to deal with different version of the same component.</remarks>
		/// <param name="stream">An instance of LogicBase.Framework.ObjectReadStream accomplishes serialization.</param>
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			// Every key except _Timeout is guarded, so older saved data keeps the field's
			// initializer for any absent key.
			if(stream.ContainsValue("_Url"))_Url =  (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read without a ContainsValue check, so saved data must contain it.
			_Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_itemGuids"))
			{
				_usage_Input_itemGuids = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuids"))
			{
				_itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
			}
		}



		/// <summary> The Run Method is the interface to the execution engine.</summary>
		/// <param name="data">LogicBase.Core.Data.IData contains the Component Data Board.</param>
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
				object nullValue = null;

				// get the input params for the ws call
				Guid collectionItemGuidInputValue = (Guid)this.collectionItemGuid.GetValue(data);
				// Because Guid is a value type, choosing Ignore for this input always throws in
				// the else branch. Ignore is therefore not usable for collectionItemGuid.
				if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignore)
				{
						if ( this.IsDebugEnabled )
						{
							// No null branch is needed here because a Guid always has a value.
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(Guid), collectionItemGuidInputValue));
						}
				}
				else
				{
					if (typeof(Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					collectionItemGuidInputValue = (Guid)nullValue;
				}

				// get the input params for the ws call
				String itemGuidsInputValue = (String)this.itemGuids.GetValue(data);
				// With Ignore the string value read above is replaced by null before the call.
				if (_usage_Input_itemGuids != WebParamUsageType.Ignore)
				{
						if ( this.IsDebugEnabled )
						{
							if(itemGuidsInputValue != null)
							{
								LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(String), itemGuidsInputValue));
							}
							else
							{
								LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(String)));
							}
						}
				}
				else
				{
					if (typeof(String).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					itemGuidsInputValue = (String)nullValue;
				}


				// get the values for the web service call
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				string urlValue = (string)this.Url.GetValue(data);
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "Url = " + urlValue);
				}
				// This is a direct cast to int, so the variable must hold an int or the cast
				// throws and is logged by the catch below.
				int timeoutval = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeoutval.ToString());
				}

				// Get the security token
				ProxySecurityToken securityToken = this.GetSecurityToken(data);
				//Make sure that you get a valid security token. If not, throw an exception.
				if (securityToken == null)
				{
					throw new Exception("This process requires a " + this.SecurityTokenPrototypeName + " component to provide credentials for access to the Notification Server.");
				}

				// create the proxy
				CollectionManagementService collectionManagementService = new CollectionManagementService();
				securityToken.SetAuthentication(collectionManagementService);

				//Set necessary configuration options
				if(overrideDefaultUrl)
				{
					collectionManagementService.Url = urlValue;
				}
				else
				{
					collectionManagementService.Url = ASDKServiceHelper.GetServiceUrl(urlValue, nsName);
				}
				collectionManagementService.Timeout = timeoutval;
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + collectionManagementService.Url);
				}
				//
				// call the web service
				//
				collectionManagementService.RemoveExclusions(collectionItemGuidInputValue, itemGuidsInputValue);

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch(System.Exception ex)
			{
				// Errors are logged only when error logging is enabled, and the exception is
				// always rethrown with its original stack.
				if (this.IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	#endregion
	}
}   
