/*
 * Lets a workflow call the help desk ProcessContact web method, which takes no arguments, and
 * stores the long it returns in a process variable. It handles endpoint, timeout, credentials and
 * output the same way as the contact update component. Having no inputs, its RunValidation checks
 * only the Url rule, and its stream keys cover only endpoint, timeout and output settings.
 * GetAddedData declares the output variable that Run fills after the single call.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using System.Web.Services;

namespace Brareza.WebServices.HelpDesk
{
	/// <summary>
	/// Component ProcessContactComponent inherits from BaseBrarezaSinglePathWSComponent.
	/// The component contains:
	///	 - OverrideDefaultUrl
	///		- When OverrideDefaultUrl is false, the service url is resolved from the Notification Server.
	///		- When OverrideDefaultUrl is true, Url is used.
	///	 - Timeout
	///		- int
	///		- how long to wait for response (in miliseconds) (Web service call)
	///            Default value is 10000.
	///	 - Output params - output web service parameters
	///    - ProcessContactComponentResult , type : long
	/// </summary>
	[Serializable]
	[ComponentImage( "BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class ProcessContactComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, IOrchestrationComponent
	{
		/// <summary>
		/// Chooses between sending the call straight to Url when true and building the endpoint
		/// with ASDKServiceHelper.GetServiceUrl from Url and the Notification Server name when
		/// false.
		/// </summary>
		private bool				overrideDefaultUrl = false;

		private VariableOrValueDataType	_Timeout =  new VariableOrValueDataType(typeof(int), 10000);
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Setters call IsValid(true) so the designer revalidates at once; the
			// OverrideDefaultUrl setter does not.
			set { _Timeout = value; this.IsValid(true); }
		}

		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }

		}

		/// <summary>
		/// RunValidation requires this only while OverrideDefaultUrl is true, but Run reads it in
		/// both modes.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; this.IsValid(true); }

		}

		private bool _canReturnNull = false;
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; this.IsValid(true); }

		}

		/// <summary>
		/// Process variable name for the returned long; GetAddedData declares it and Run writes to
		/// it.
		/// </summary>
		private string			_Result = "ProcessContactComponentResult";
		[Category("outputs")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(long), false, true)]
		[StringNotEmptyRule()]
		public string Result
		{
			get { return this._Result; }
			set { this._Result = value; this.IsValid(true); }
		}

		public ProcessContactComponent()
		{
			// The default Url is set only when the designer constructs the component.
			if( DesignMode.IsInDesignMode )
			{
				this.Url.DefaultValue = "http://helpdesk.example/aexhd/webService.asmx";
			}
		}

		/// <summary>
		/// With no inputs, the only reason produced is a BreakLevel.Reset one when the override is
		/// on and Url is empty; otherwise an empty set is returned.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			var invalidReasons = new InvalidReasonsList(); 
			if ((overrideDefaultUrl && (!this._Url.IsFilledIn())))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Reset, new string[]{"Url"}));
			}
			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Keys must match those ReadFromStream looks up; this component writes no input or usage
		/// keys.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url",this._Url );
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);

			stream.AddValue("_Timeout", this._Timeout);

			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", _Result);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// _Url, overrideDefaultUrl and _canReturnNull keep their defaults when absent, while
			// _Timeout and _Result are read without a presence check and must be in the stream.
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			this._Timeout =  (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) 
				this._canReturnNull = stream.GetBoolean("_canReturnNull");			
			this._Result = (string)stream.GetValue("_Result", typeof(string));
		}

		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> list = new List<LogicBase.Core.Data.DataDefinition>();
			// A null or empty Result declares no variable and returns an empty array.
			if (Result != null && Result != "") 
			{
				list.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(long), false, CanReturnNull));
			}
			return list.ToArray();
		}

		/// <summary>
		/// Resolves server name, Url and timeout from the process data, requires a security token,
		/// points an authenticated client at the chosen endpoint and calls ProcessContact once.
		/// Failures have their message logged and are rethrown by the bare throw.
		/// </summary>
		public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
				#region local variables declarations

				long _returnValue;

				#pragma warning disable 618
				string nsName;
				string strUrl;

				int _Timeout;
				
				LogicBase.Components.Default.Security.ProxySecurityToken _optionalSecurityToken;
				WebService wsHandler;
				#pragma warning restore 618

				
				#endregion

				#region params obtain

				#pragma warning disable 618
				nsName = base.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName );
				}

				strUrl = (string)this.Url.GetValue(data);
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}

				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + strUrl );
				}

				_Timeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + _Timeout.ToString() );
				}
				
				// A missing token stops the run with an exception before any client is created.
				_optionalSecurityToken = GetSecurityToken(data);

				if (_optionalSecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				wsHandler = new WebService();

				
				(_optionalSecurityToken).SetAuthentication(wsHandler);
						
				// With the override on, the call goes to the resolved Url value; with it off,
				// GetServiceUrl combines that value with nsName, and the outcome is logged as
				// Actual Url.
				if (overrideDefaultUrl)
				{
					wsHandler.Url = strUrl;
				}
				else
				{
					wsHandler.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName);
				}
				wsHandler.Timeout = _Timeout;

				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Actual Url = " + wsHandler.Url);
				}

				#pragma warning restore 618

				#endregion

				#region call web service method

				_returnValue = wsHandler.ProcessContact();
				
				// Written under the same name GetAddedData declared, as a long.
				data[this.Result] = _returnValue;
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}

				#endregion


            }
            catch (Exception ex)
            {
				if (this.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + ex.Message );
				}
                throw;
            }
        }
	}

}
