/*
 * Configures and runs a workflow step that calls the GetExecutionTraces operation of a web service
 * and stores the returned object in process data under the name held by Result. The designer edits
 * Timeout, OverrideDefaultUrl, Url, CanReturnNull and Result. RunValidation checks these settings,
 * WriteToStream and ReadFromStream persist them, and GetAddedData declares the output to later
 * steps. At run time, Run resolves the URL and timeout from the process data and requires a
 * security token from the base class. It then either uses Url as given or passes it, with the
 * notification server name, to ASDKServiceHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brareza.WebServices.HelpDesk;
using Alvovio.Workflow.Core;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using System.Web.Services.Protocols;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.HelpDesk
{
    [Serializable()]
    [ComponentCategoryAttribute("Brareza.Web Services.HelpDesk")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetExecutionTracesComponent : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
    {
		
		#region IVariables
				// When true, Run uses the resolved Url verbatim; when false, only the path of Url
				// is kept and combined with the notification server name.
				private bool overrideDefaultUrl = false;
				

		// Defaults to a boxed Int32 of 10000, which Run casts to int and assigns to the service's
		// Timeout.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), ((System.Object)(10000)));
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
			
		#endregion

		#region OVariables


		private System.Boolean _canReturnNull = false;
		private System.String _Result = "GetExecutionTracesComponentResult";
		#endregion
		#region Constructor
		public GetExecutionTracesComponent()
        {
			// Url gets its default value only when the component is created in the designer;
			// otherwise it keeps no default.
			if (DesignMode.IsInDesignMode)
            {
				#region Init Default Values
				Url.DefaultValue = ((System.Object)("http://192.168.20.239/aexhd/webService.asmx"));
				#endregion				
			}
								
		}
		#endregion
		#region IVariableProperties
		
				
		[VariableOrValueNotEmptyRuleAttribute]
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Storing a new value reruns validation through IsValid(true), so each edit is
				// checked as soon as it is made.
				this.IsValid(true);
			}
		}
		
				
        [PropertyIndex((int)0), DefaultValue(false)]
        [Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get
			{
				
                return this.overrideDefaultUrl;
			}
			set
			{
				this.overrideDefaultUrl = value;
			}
		}
		
		[HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        [Category("relative url")]
        [PropertyIndex((int)1)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}
		
		#endregion
		#region OProperties
		

		[Category("outputs"), PropertyIndex(0)]
		public System.Boolean CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}
		
		
		[Category("outputs"), StringNotEmptyRule(), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableTypeAttribute(typeof(System.Object), true, true)]
		public System.String Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}
		#endregion			
        #region Validation
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList isValidVariables = new InvalidReasonsList();
            #region Skip methods if not required
			           		
            // Url is reported as missing only when the override is on; with the override off, an
            // empty Url adds no reason here.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
				isValidVariables.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" }));
            
			#endregion
            return isValidVariables.GetInvalidReasons();
        }
        #endregion
		
		#region Stream		
		// The keys written here must match those read in ReadFromStream; renaming one means a
		// saved value is no longer found on load.
		public override void WriteToStream(ObjectWriteStream stream)
        {
			base.WriteToStream(stream);
			stream.AddValue("_Url", (object)_Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", (object)_Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
        }
		
		// _Url, overrideDefaultUrl and _canReturnNull are read only when their key exists, so
		// older streams keep the field defaults; _Timeout and _Result are read unconditionally.
		public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
							_Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
if (stream.ContainsValue("overrideDefaultUrl"))
							overrideDefaultUrl = stream.GetValue<System.Boolean>("overrideDefaultUrl");
            _Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
if (stream.ContainsValue("_canReturnNull"))
							_canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (System.String)stream.GetValue("_Result", typeof(System.String));
        }
		#endregion
		#region GetAddedData
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            List<LogicBase.Core.Data.DataDefinition> dataItemList = new List<LogicBase.Core.Data.DataDefinition>();
			
						// A null or empty Result name declares no output at all. Otherwise, one
						// Object-typed definition is added, carrying CanReturnNull.
						if (Result != null && Result != "")
                dataItemList.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(System.Object), true, CanReturnNull ));
			
			            return dataItemList.ToArray();
        }
		#endregion
		#region RunMethod
		public override void Run(IData data)
        {
			try {
				object result = null;
								
				// The server name is only used when the override is off, but it is resolved on
				// every run.
				var nsName = NotificationServerName.GetValue(data) as String;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

								
				string _url = Url.GetValue(data) as string;
                
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + _url);
								
				// This is a direct unboxing cast, so the resolved value must be a boxed int, such
				// as the default 10000.
				var _timeout = (int)Timeout.GetValue(data); 
                
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + _timeout.ToString());


				#region SecurityToken
                LogicBase.Components.Default.Security.ProxySecurityToken _securityToken = this.GetSecurityToken(data);
                // The token is checked before the service is created, so a missing token fails the
                // step without any call being made.
                if (_securityToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				WebService service = new WebService();				
                _securityToken.SetAuthentication(service);

				#endregion
				
				// For example, with the override off, a Url whose path is /a/ws.asmx contributes
				// only /a/ws.asmx, and the host is taken from nsName handling in the helper.
				if (overrideDefaultUrl)
					service.Url = _url;
				else
					service.Url = ASDKServiceHelper.GetServiceUrl(_url, nsName);
				
				service.Timeout = _timeout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);

				result = service.GetExecutionTraces();
				
                        // A non-null result is written to data under the Result name. A null
                        // result leaves data unchanged and is accepted only when CanReturnNull is
                        // true; otherwise, it is logged and thrown.
                        if (result != null)
                        {
							data[Result] = result;
						        }
                        else if (!CanReturnNull)
                        {
                            Exception ex = new Exception(@"Null return is not allowed");
                            if (IsErrorEnabled) LogError(data, ex);
                            throw ex;
                        }
				
								if (IsDebugEnabled) LogDebug(data, "done!");			}
			catch (Exception ex)
			{
				// Because this uses a bare throw, the original exception and its stack trace reach
				// the caller. A disallowed null is therefore logged twice: once above and once
				// here.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
			    throw;
            }
        }
		#endregion
    }
}
