/*
 * Wraps one call to the resource management web service's GetResourceByContext operation as a
 * workflow component. At design time each input holds either a literal or a variable reference.
 * RunValidation reports missing inputs according to each usage setting, and
 * WriteToStream/ReadFromStream persist the same fields under matching keys. At run time Run
 * resolves the inputs against the process data and builds an authenticated service proxy. The
 * proxy's address comes either straight from Url or from a helper that combines Url with the
 * chosen server name, and the returned Guid array is stored under the variable named by Result,
 * which GetAddedData declares to the designer.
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
    /// the listed pages; for example, 'relative url', 'inputs' and 'outputs' are joined under
    /// Configuration.
    /// </summary>
    [Serializable]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategoryAttribute("Brareza.Web Services.Resource")]
    [PropertyPageOrderAttribute("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    [PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoinAttribute("Params Usage", "input params","output params")]
    public class GetResourceByContextComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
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
				/// Url is passed to the helper together with the server name.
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
		/// Required makes an empty parameters input a validation error, Optional only reports it as
		/// empty, and Ignored hides the input and makes Run send null instead of its value.
		/// </summary>
		private WebParamUsageType _usage_Input_parameters = WebParamUsageType.Optional;   		
[DisplayName("parameters")]
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]		
		public WebParamUsageType Usage_Input_parameters
		{
			get { return _usage_Input_parameters; }
			set
			{
				_usage_Input_parameters = value;
				IsValid(true);
			}
		}
        private VariableOrValueDataType _parameters = new VariableOrValueDataType(typeof(string));
				[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_parameters", WebParamUsageType.Ignored)]
		public VariableOrValueDataType parameters
		{
			get { return _parameters; }
			set
			{
				_parameters = value;
                IsValid(true);
			}
		}


		/// <summary>
		/// Name of the process variable that receives the Guid array; GetAddedData declares it and
		/// Run writes to it.
		/// </summary>
		private string _Result = "GetResourceByContextComponentResult";
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")]
        [VariableType(typeof(System.Guid), true, true)]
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
		/// When false, a null answer from the service makes Run throw; when true, the null is
		/// tolerated and the Result variable is not written.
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
		public GetResourceByContextComponent(): base()
        {

			// The default address is only filled in inside the designer, so it shows as a starting
			// value there.
			if (DesignMode.IsInDesignMode)
			{				
									Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
				
			}
        }

		protected override InvalidReason[] RunValidation() 
		{ 
			InvalidReasonsList errors = new InvalidReasonsList();		

			// Ignored adds no reason at all, so an empty parameters input is only reported for
			// Required or Optional.
			if(!parameters.IsFilledIn())	
			{
				if(_usage_Input_parameters == WebParamUsageType.Required)
				{
					errors.Add(new InvalidReason(this, "'parameters' must be filled in",  new string[]  {  "parameters"  }));
				}
				else if(_usage_Input_parameters == WebParamUsageType.Optional)
				{
					errors.Add(new InvalidReason(this, "'parameters' is empty", 0,  new string[]  {  "parameters"  }));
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


			stream.AddValue("_usage_Input_parameters", _usage_Input_parameters);
			stream.AddValue("_parameters", _parameters);		}
        public override void ReadFromStream( ObjectReadStream stream )
        {
            base.ReadFromStream(stream);
			// Keys checked with ContainsValue keep their field defaults when a stream lacks them,
			// while _Timeout and _Result are read without that check and so must be present.
			if ( stream.ContainsValue("_Url") )
				_Url = (VariableOrValueDataType) stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			if ( stream.ContainsValue("overrideDefaultUrl") )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );
			_Timeout = (VariableOrValueDataType) stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string)); 


			if ( stream.ContainsValue("_usage_Input_parameters") )
			{
				_usage_Input_parameters = (WebParamUsageType)stream.GetValue( "_usage_Input_parameters", typeof( WebParamUsageType ) );
			}
			if ( stream.ContainsValue("_parameters") )
			{
				_parameters = (VariableOrValueDataType)stream.GetValue( "_parameters", typeof( VariableOrValueDataType ) );
			}		}

        /// <summary>
		/// This component will return multiple objects.
		/// </summary>        
		/// <returns>an array of DataDefinition objects used by the Configuration system</returns>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();

			// A null or empty Result yields an empty array, so no variable is declared; the true
			// flag matches the VariableType attribute on Result and the array Run stores.
			if(Result != null && Result != "")
			{
				list.Add( new DataDefinition(Result, typeof(System.Guid),true,CanReturnNull) );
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
								string _parametersTemp = (string)parameters.GetValue(data);
				if(_usage_Input_parameters == WebParamUsageType.Ignored)
				{
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						_parametersTemp = (string) vAsNull;
				}
				else if(base.IsDebugEnabled)
				{
					if(_parametersTemp != null)
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "parameters", typeof(string), _parametersTemp));
					}
					else
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "parameters", typeof(string)));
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
				ProxySecurityToken session = base.GetSecurityToken(data);

				if (session == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				#region === MiddleWare + ASDK ===

				ResourceManagementService service = new ResourceManagementService();
				
                session.SetAuthentication(service);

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
				

				// The whole array of Guids is stored as one value under Result, not element by
				// element.
				System.Guid[] theResult = service.GetResourceByContext(_parametersTemp);
				// (check for null before assigning to a non-nullable variable)
				if(theResult != null)
				{
					data[Result] = theResult;
				}
				else
				{
					// A null array with CanReturnNull set leaves the Result variable as it was.
					if(!CanReturnNull)
					{
						Exception ex = new Exception("Null return is not allowed");
						if(base.IsErrorEnabled){base.LogError(data, ex);}
						throw ex;
					}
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
