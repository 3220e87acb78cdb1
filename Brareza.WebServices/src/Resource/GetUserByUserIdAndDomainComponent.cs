/*
 * Wraps the resource management web service's GetUserByUserIdAndDomain operation as a workflow
 * component that looks up one user Guid from a user id and a domain. Both string inputs have their
 * own usage setting. They are validated in RunValidation, persisted by
 * WriteToStream/ReadFromStream under matching keys, and resolved in Run against the process data.
 * Run then attaches the security token to a new service proxy and takes its address from Url
 * directly or through the helper with the chosen server name. It calls the service and stores the
 * single Guid under the variable named by Result, which GetAddedData declares to the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

using LogicBase.Components.Default.Security;


namespace Brareza.WebServices.Resource
{
    /// <summary>
    /// The PropertyPageJoin attributes group the Category names used on the properties below into
    /// the listed pages; for example, 'input params' is shown under Params Usage.
    /// </summary>
    [Serializable]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategoryAttribute("Brareza.Web Services.Resource")]
    [PropertyPageOrderAttribute("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    [PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoinAttribute("Params Usage", "input params","output params")]
    public class GetUserByUserIdAndDomainComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        #region Properties

        /// <summary>
        /// Timeout handed to service.Timeout in Run; the literal default is 10000, and the
        /// not-empty rule makes validation require a value.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);		
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
                IsValid(true);
			}
		}

				/// <summary>
				/// When true, Run uses the resolved Url as the full service address; when false,
				/// Url goes to the helper together with the server name.
				/// </summary>
				private bool overrideDefaultUrl = false;
		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}



		/// <summary>
		/// Required makes an empty userId a validation error, Optional only reports it as empty,
		/// and Ignored hides the input and makes Run send null.
		/// </summary>
		private WebParamUsageType _usage_Input_userId = WebParamUsageType.Optional;   		
[DisplayName("userId")]
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]		
		public WebParamUsageType Usage_Input_userId
		{
			get { return _usage_Input_userId; }
			set
			{
				_usage_Input_userId = value;
				IsValid(true);
			}
		}
        private VariableOrValueDataType _userId = new VariableOrValueDataType(typeof(string));
				[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_userId", WebParamUsageType.Ignored)]
		public VariableOrValueDataType userId
		{
			get { return _userId; }
			set
			{
				_userId = value;
                IsValid(true);
			}
		}


				/// <summary>
				/// Same three-way rule as for userId, applied independently to domain, so the two
				/// inputs can be set to different usages.
				/// </summary>
				private WebParamUsageType _usage_Input_domain = WebParamUsageType.Optional;   		
[DisplayName("domain")]
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]		
		public WebParamUsageType Usage_Input_domain
		{
			get { return _usage_Input_domain; }
			set
			{
				_usage_Input_domain = value;
				IsValid(true);
			}
		}
        private VariableOrValueDataType _domain = new VariableOrValueDataType(typeof(string));
				[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_domain", WebParamUsageType.Ignored)]
		public VariableOrValueDataType domain
		{
			get { return _domain; }
			set
			{
				_domain = value;
                IsValid(true);
			}
		}


		/// <summary>
		/// Name of the process variable that receives the single Guid; the false flag in
		/// VariableType matches the single value Run stores, unlike an array-returning call.
		/// </summary>
		private string _Result = "GetUserByUserIdAndDomainComponentResult";
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")]
        [VariableType(typeof(System.Guid), false, true)]
		[StringNotEmptyRule()]		
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
       
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
                IsValid(true);
			}
		}
		/// <summary>
		/// Only passed to the data definition in GetAddedData; Run stores the Guid result whatever
		/// this is set to, since a Guid value cannot be null.
		/// </summary>
		private bool _canReturnNull = false;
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
		
		#endregion
		/// <summary>
		/// optional but useful for the design-time descriptions
		/// </summary>
		public GetUserByUserIdAndDomainComponent(): base()
        {

			// The default address is only filled in inside the designer, so it shows as a starting
			// value there.
			if (DesignMode.IsInDesignMode)
			{				
									Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
				
			}
        }

		/// <summary>
		/// Each input is checked on its own, so reasons accumulate; for example, an empty userId
		/// set to Required and an empty domain set to Optional give two reasons, one of each form.
		/// </summary>
		protected override InvalidReason[] RunValidation() 
		{ 
			InvalidReasonsList errors = new InvalidReasonsList();		
			
			if(!userId.IsFilledIn())	
			{
				if(_usage_Input_userId == WebParamUsageType.Required)
				{
					errors.Add(new InvalidReason(this, "'userId' must be filled in",  new string[]  {  "userId"  }));
				}
				else if(_usage_Input_userId == WebParamUsageType.Optional)
				{
					errors.Add(new InvalidReason(this, "'userId' is empty", 0,  new string[]  {  "userId"  }));
				}
			}
						
			if(!domain.IsFilledIn())	
			{
				if(_usage_Input_domain == WebParamUsageType.Required)
				{
					errors.Add(new InvalidReason(this, "'domain' must be filled in",  new string[]  {  "domain"  }));
				}
				else if(_usage_Input_domain == WebParamUsageType.Optional)
				{
					errors.Add(new InvalidReason(this, "'domain' is empty", 0,  new string[]  {  "domain"  }));
				}
			}

			// Url is only required when overriding, because otherwise the helper builds the
			// address from it and the server name.
			if(overrideDefaultUrl == true && !_Url.IsFilledIn())
			{
			errors.Add(new InvalidReason (this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", 0,  new string[] {  "Url"  }));
			}

			return errors.GetInvalidReasons();
		}




        /// <summary>
        /// Each key written here must match the key ReadFromStream looks for, and base state is
        /// written first as ReadFromStream reads it first.
        /// </summary>
        public override void WriteToStream( ObjectWriteStream stream )
        {
            base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);


			stream.AddValue("_usage_Input_userId", _usage_Input_userId);
			stream.AddValue("_userId", _userId);
			stream.AddValue("_usage_Input_domain", _usage_Input_domain);
			stream.AddValue("_domain", _domain);		}
        /// <summary>
        /// Keys checked with ContainsValue keep their field defaults when a stream lacks them,
        /// while _Timeout and _Result are read without that check and so must be present.
        /// </summary>
        public override void ReadFromStream( ObjectReadStream stream )
        {
            base.ReadFromStream(stream);
			if ( stream.ContainsValue("_Url") )
				_Url = (VariableOrValueDataType) stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue("overrideDefaultUrl") )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );
			_Timeout = (VariableOrValueDataType) stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string)); 


			if ( stream.ContainsValue("_usage_Input_userId") )
			{
				_usage_Input_userId = (WebParamUsageType)stream.GetValue( "_usage_Input_userId", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue("_userId") )
			{
				_userId = (VariableOrValueDataType)stream.GetValue( "_userId", typeof( VariableOrValueDataType ) );
			}
			if ( stream.ContainsValue("_usage_Input_domain") )
			{
				_usage_Input_domain = (WebParamUsageType)stream.GetValue( "_usage_Input_domain", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue("_domain") )
			{
				_domain = (VariableOrValueDataType)stream.GetValue( "_domain", typeof( VariableOrValueDataType ) );
			}		}

        /// <returns>an array of DataDefinition objects used by the Configuration system</returns>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();

			// A null or empty Result yields an empty array, so no output variable is declared and
			// Run's write under that name has no declared target.
			if(Result != null && Result != "")
			{
				list.Add( new DataDefinition(Result, typeof(System.Guid),false,CanReturnNull) );
			}

            return list.ToArray( );
		}

		public override void Run( IData data )
		{
						try
			{
				object vAsNull = null;
								// The value is resolved even for Ignored; string is a reference
								// type, so the Ignored branch replaces it with null instead of
								// throwing.
								string _userIdTemp = (string)userId.GetValue(data);
				if(_usage_Input_userId == WebParamUsageType.Ignored)
				{
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						_userIdTemp = (string) vAsNull;
				}
				else if(base.IsDebugEnabled)
				{
					if(_userIdTemp != null)
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "userId", typeof(string), _userIdTemp));
					}
					else
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "userId", typeof(string)));
					}
				}

								// Resolved after userId, so a failure resolving userId stops the
								// run before domain is read.
								string _domainTemp = (string)domain.GetValue(data);
				if(_usage_Input_domain == WebParamUsageType.Ignored)
				{
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						_domainTemp = (string) vAsNull;
				}
				else if(base.IsDebugEnabled)
				{
					if(_domainTemp != null)
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "domain", typeof(string), _domainTemp));
					}
					else
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "domain", typeof(string)));
					}
				}
								
								// For ASDK
				string _nsName = NotificationServerName.GetValue(data) as string; // returns null if NS was not picked
				if (base.IsDebugEnabled){base.LogDebug(data, "nsName = " + _nsName);}

				// For ASDK: middleware
				string _url = (string) this.Url.GetValue(data);
				if (base.IsDebugEnabled){base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);}
				if (base.IsDebugEnabled){base.LogDebug(data, "Url = " + _url);}
				
				// The resolved value is unboxed straight to int, so a variable of another type
				// fails here and is rethrown by the catch below.
				int _timeout = (int)Timeout.GetValue(data);			
				if(base.IsDebugEnabled){base.LogDebug(data, "Timeout = " + _timeout);}
								
				// Without a token from the process data the run stops with an exception before any
				// proxy is created.
				ProxySecurityToken request_securityTokenheaderDataValue = base.GetSecurityToken(data);

				if (request_securityTokenheaderDataValue == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				#region === MiddleWare + ASDK ===

				ResourceManagementService service = new ResourceManagementService();
				
				// node security
                request_securityTokenheaderDataValue.SetAuthentication(service);

				// ASDK
				if (this.overrideDefaultUrl)
				{
					//user specified alternate URL so full world domain name has to be specified
					service.Url = _url;
				}
				else
				{
					// Without the override the helper gets both the Url value and the server name,
					// which is null when no server was picked.
					service.Url = ASDKServiceHelper.GetServiceUrl(_url, _nsName);
				}
				
				service.Timeout = _timeout;

				if (base.IsDebugEnabled){base.LogDebug(data, "Actual Url = " + service.Url);}
				

				// Both inputs reach the service as resolved, so an Ignored input arrives as null
				// and an Optional one may arrive empty.
				System.Guid theResult = service.GetUserByUserIdAndDomain(_userIdTemp,_domainTemp);
				// store the return value.
				
				{
                    // The Guid is stored unconditionally, whatever its value, including
                    // Guid.Empty.
                    data[Result] = theResult;
				}

				
				#endregion

				if(base.IsDebugEnabled){base.LogDebug(data, "done!");}
			}
			catch(Exception ex1)
			{
				// Only the message is logged; the bare throw rethrows the original exception with
				// its stack trace.
				if (base.IsErrorEnabled){base.LogError(data, "Exception at Run method with message :" + ex1.Message);}
				throw;
			}
			
		}
    }
}
