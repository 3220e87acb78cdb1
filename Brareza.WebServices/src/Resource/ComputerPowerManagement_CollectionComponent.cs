/*
 * Configures and runs a workflow step that calls the resource web service's
 * ComputerPowerManagement_Collection operation with a collection GUID string and a command string.
 * Design-time properties store inputs and call IsValid. RunValidation turns empty inputs into
 * reasons based on each usage setting. WriteToStream and ReadFromStream save and restore the same
 * fields by key. Run resolves inputs from workflow data, demands a security token, points the
 * proxy at either the override URL or a helper-built one, sets the timeout, and calls the service
 * once; failures are logged and rethrown.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Threading;

using LogicBase.Framework;
using LogicBase.Components;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;

using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Resource
{
	[Serializable(), 
	PropertyPageJoin("Configuration", 
	new string[]{"relative url","headers","inputs","outputs"}),
	PropertyPageJoin("Params Usage", 
	new string[]{"input params","output params"}), 
	ComponentCategory("Brareza.Web Services.Resource"), 
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	PropertyPageJoin("Advanced", new string[] { "Others" }),
	PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class ComputerPowerManagement_CollectionComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Component Members
		// Chooses between sending to the resolved Url unchanged (true) or letting GetServiceUrl
		// derive the endpoint from Url and the notification server name (false).
		private bool overrideDefaultUrl = false;

		// Must resolve to an int at run time, where it becomes the proxy's Timeout; the initial
		// value is 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);

		// Under Required or Variable an empty collectionGuids yields a validation reason and Run
		// sends the resolved value; under Ignored Run sends null and validation stays silent.
		private WebParamUsageType _usage_Input_collectionGuids = WebParamUsageType.Variable;
	
		private VariableOrValueDataType _collectionGuids = new VariableOrValueDataType(typeof(string));
	
		private WebParamUsageType _usage_Input_commands = WebParamUsageType.Variable;
	
		private VariableOrValueDataType _commands = new VariableOrValueDataType(typeof(string));
	
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
	
		#endregion
	
		#region Constructor

		// Only in design mode does Url receive a default endpoint; at run time its value comes
		// from ReadFromStream.
		public ComputerPowerManagement_CollectionComponent()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
			}
		}

		#endregion
	
		#region Properties


		[VariableType(typeof(int)), 
		VariableOrValueNotEmptyRule(),
		Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
	
			set
			{
				_Timeout = value;
				// IsValid runs after the field is replaced, so it checks the updated timeout.
				IsValid(true);
			}
		}


		[
			Category("input params"),
			DisplayName("collectionGuids"),
			PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))
		]
		public WebParamUsageType Usage_Input_collectionGuids
		{
			get
			{
				return _usage_Input_collectionGuids;
			}

			set
			{
				_usage_Input_collectionGuids = value;
				IsValid(true);
			}
		}
		
			
		// Hidden when usage is Ignored, since Run replaces the value with null in that case.
		[
			HideIfValueIs("Usage_Input_collectionGuids", WebParamUsageType.Ignored), 
			VariableType(typeof(string)),
			Category("inputs")
		]
		public VariableOrValueDataType collectionGuids
		{
			get
			{
				return _collectionGuids;
			}
	
			set
			{
				_collectionGuids = value;
				IsValid(true);
			}
		}

		[
			Category("input params"),
			DisplayName("commands"),
			PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))
		]
		public WebParamUsageType Usage_Input_commands
		{
			get
			{
				return _usage_Input_commands;
			}

			set
			{
				_usage_Input_commands = value;
				IsValid(true);
			}
		}
		
			
		[
			HideIfValueIs("Usage_Input_commands", WebParamUsageType.Ignored), 
			VariableType(typeof(string)),
			Category("inputs")
		]
		public VariableOrValueDataType commands
		{
			get
			{
				return _commands;
			}
	
			set
			{
				_commands = value;
				IsValid(true);
			}
		}


		[
			Category("relative url"),
			DefaultValue(false),
			PropertyIndex(0)
		]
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


		[
			VariableType(typeof(string)),
			HideIfValueIs("OverrideDefaultUrl", false),
			PropertyIndex(1) ,
			Category("relative url")
		]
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
	
		#endregion
	
		#region IComponent Interface Members
	
		
	
		#endregion
	
		#region BaseBrarezaSinglePathWSComponent Members
		
		
		// Both inputs are checked independently, so up to three reasons can be returned together.
		// Required yields a reason built without a BreakLevel; Variable and the Url check pass
		// NoGo; Ignored yields nothing. Example: collectionGuids filled, commands empty with usage
		// Required, override on with Url empty gives two reasons, one for commands and a NoGo one
		// for Url.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_collectionGuids.IsFilledIn()) 
			{
				switch (_usage_Input_collectionGuids)
				{
					case WebParamUsageType.Required:
						reasons.Add(new InvalidReason(this, "'collectionGuids' must be filled in", new string[]{"collectionGuids"}));
						break;
	
					case WebParamUsageType.Variable:		
						reasons.Add(new InvalidReason(this, "'collectionGuids' is empty", BreakLevel.NoGo, new string[]{"collectionGuids"}));
						break;
				}
			}
			if (!_commands.IsFilledIn()) 
			{
				switch (_usage_Input_commands)
				{
					case WebParamUsageType.Required:
						reasons.Add(new InvalidReason(this, "'commands' must be filled in", new string[]{"commands"}));
						break;
	
					case WebParamUsageType.Variable:		
						reasons.Add(new InvalidReason(this, "'commands' is empty", BreakLevel.NoGo, new string[]{"commands"}));
						break;
				}
			}
			
			// Without overriding, an empty Url is accepted because GetServiceUrl supplies the
			// address from the server name.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoGo, new string[]{"Url"}));
			}

			return reasons.GetInvalidReasons();
		}

		
		#endregion
	
		#region IStorable
		/// <summary>
		/// Writes array of object in a proper way to a stream. 
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base class writes first; the keys used here must stay identical to the ones
			// ReadFromStream reads.
			base.WriteToStream (stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_collectionGuids",	_usage_Input_collectionGuids);
			stream.AddValue("_collectionGuids",				_collectionGuids);
			stream.AddValue("_usage_Input_commands",		_usage_Input_commands);
			stream.AddValue("_commands",				_commands);
		}
		
		/// <summary>
		/// Reads the object back from a stream buffer.
		/// All inherited classes must copy this format
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Guarded reads let streams lacking a key fall back to the field initializers, such as
			// usage Variable and overrideDefaultUrl false.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
		
			// Read without ContainsValue, so the stream must hold _Timeout.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
					
			if (stream.ContainsValue("_usage_Input_collectionGuids"))
			{
				_usage_Input_collectionGuids =	(WebParamUsageType)stream.GetValue("_usage_Input_collectionGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionGuids"))
			{
				_collectionGuids =				(VariableOrValueDataType)stream.GetValue("_collectionGuids", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_commands"))
			{
				_usage_Input_commands =	(WebParamUsageType)stream.GetValue("_usage_Input_commands", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_commands"))
			{
				_commands =				(VariableOrValueDataType)stream.GetValue("_commands", typeof(VariableOrValueDataType));
			}
		}
	
		#endregion

		#region IComponentV8Runnable Members


		/// <summary>
		/// Query the web services
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				object retVal;
				string objectsCollectionGuids;
				string objectsCommands;
				retVal = null;
				// Resolution against the workflow data happens before the usage check, even for an
				// Ignored parameter.
				objectsCollectionGuids = (string)collectionGuids.GetValue(data);
				if (_usage_Input_collectionGuids != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (objectsCollectionGuids != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionGuids", typeof(string), objectsCollectionGuids));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionGuids", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// Since retVal was set to null above, an Ignored parameter is passed to the
					// service as null.
					objectsCollectionGuids = (string) retVal;
				}
				objectsCommands = (string)commands.GetValue(data);
				if (_usage_Input_commands != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (objectsCommands != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "commands", typeof(string), objectsCommands));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "commands", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					objectsCommands = (string) retVal;
				}
				// Needed only when overrideDefaultUrl is false, where it feeds GetServiceUrl; it
				// is resolved and logged either way.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug (data, "nsName = " + nsName);
				}
				string objectsUrl = (string)Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + objectsUrl);
				}

				// The resolved value is unboxed straight to int; a value of another type throws
				// and is handled by the catch below.
				int objectsTimeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + objectsTimeout.ToString());
				}
				
				// A missing token throws before the proxy is created, so no request is sent
				// without credentials.
				ProxySecurityToken securityToken = this.GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Brareza.WebServices.Resource.ResourceManagementService objects = new Brareza.WebServices.Resource.ResourceManagementService();
				// Authentication is attached first, then URL and timeout, then the one service
				// call.
				securityToken.SetAuthentication(objects);
				if (overrideDefaultUrl)
				{
					objects.Url = objectsUrl;
				}
				else
				{
					// Passes the resolved Url, which may be empty, and nsName to the helper, which
					// returns the endpoint address.
					objects.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(objectsUrl, nsName);
				}
				objects.Timeout = objectsTimeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + objects.Url);
				}
				// Nothing from this call is stored, so the step sets no outputs.
				objects.ComputerPowerManagement_Collection(objectsCollectionGuids, objectsCommands);
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception ex)
			{
				// The log records only the exception message.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw keeps the original exception and stack, so the failure still
				// reaches the caller.
				throw;
			}
		}
		#endregion

	}
}
