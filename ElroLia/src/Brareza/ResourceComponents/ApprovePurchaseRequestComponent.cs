/*
 * Exposes a workflow step that resolves a purchase request, a server address and a security token
 * from the running workflow's data and hands all three to
 * ElroLia.ResourceService.ApprovePurchaseRequest. WriteToStream persists the three configured
 * settings and ReadFromStream restores them under the same string keys, so a saved component
 * reloads with the same inputs. The step writes no result back into the workflow data.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// ApprovePurchaseRequest component is used to approve the specified purchase request. Please make sure that the "Generate purchase orders after approval" checkbox is checked in order for this method to work.
	/// </summary>
	[PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	PropertyPageOrder("Input", "Output", "Notification Server", "Settings"),
	Serializable, ComponentCategory("Brareza.Asset.Receiving"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class ApprovePurchaseRequestComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		#region " Instance Variables "
		/// <summary>
		/// Holds the name of a workflow variable, not a token itself; Run uses it as a key into the
		/// data at execution time and casts what it finds to ProxySecurityToken.
		/// </summary>
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _request = new VariableOrValueDataType(typeof(ElroLia.PurchaseRequest));

		/// <summary>
		/// Implementation of interface to provide data description
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			// The list stays empty because Run writes nothing back into the data, so this step
			// declares no output variables.
			List<LogicBase.Core.Data.DataDefinition> outputs = new List<LogicBase.Core.Data.DataDefinition>();
			return outputs.ToArray();
		}
		#endregion

		#region " Public Properties "
		// Select Notification Server
		[PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(System.String), false), Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get { return notificationServerName; }
			set
			{
				notificationServerName = value;
			}
		}

		// Select Credentials
		[PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken = value;
                IsValid(true);
			}
		}

		/// <summary>
		/// Purchase Request to approve.
		/// </summary>
		[VariableType(typeof(ElroLia.PurchaseRequest)), Category("Input")]
		public VariableOrValueDataType request
		{
			get { return _request; }
			set
			{
				_request = value;
				IsValid(true);
			}
		}
		#endregion

		#region " Validation "

		/// <summary>
		/// This override adds no checks of its own and always returns an empty reason array.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
		#endregion

		#region " Streaming "
		/// <summary>
		/// Write all VALUES to the stream to be persisted
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// Keys written here must match the keys read in ReadFromStream, or saved settings will
			// not load back into the right fields.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
		
			stream.AddValue("_request", _request); 
		}

		/// <summary>
		/// Populate all VALUES from stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Only the token read is guarded, so a failure reading this key leaves _securityToken
			// at its current value instead of aborting the load; the two reads below are not
			// wrapped, and any failure there propagates to the caller.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


			_request = (VariableOrValueDataType)stream.GetValue("_request", typeof(VariableOrValueDataType)); 
		}
		#endregion

		#region " Execution Logic "
		/// <summary>
		/// Calls the web service method with the configured inputs
		/// </summary>
		public override void Run(IData data)
		{
			try
			{

				// The direct cast throws InvalidCastException if the resolved value is of another
				// type, while the as-cast on the address yields null instead.
				ElroLia.PurchaseRequest varRequest = (ElroLia.PurchaseRequest)request.GetValue(data); 

				string url = this.NotificationServerName.GetValue(data) as string;
				ProxySecurityToken token = (ProxySecurityToken)data[this._securityToken];
				

				// A new proxy is created on every run, so no proxy state is shared between
				// executions.
				ElroLia.ResourceService proxy =
					new ElroLia.ResourceService();
				proxy.ApprovePurchaseRequest(varRequest,url,token);
				
			}
			catch (System.Exception ex)
			{
				// Only the message is logged at debug level; the bare throw then rethrows the
				// original exception with its stack trace, so the workflow still sees the failure.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
	}
}
