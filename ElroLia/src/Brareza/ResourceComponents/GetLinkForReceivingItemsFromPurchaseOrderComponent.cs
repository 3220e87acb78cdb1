/*
 * Wraps the ResourceService call that returns a link for receiving the items of a purchase order
 * as a single-path workflow component. Its properties name the purchase-order source, the
 * notification server address, the variable holding a proxy security token, the variable that
 * receives the link, and whether a null link is acceptable. WriteToStream and ReadFromStream
 * persist these settings under matching keys. Run resolves the inputs, calls the service once,
 * stores the string it returns under ResultVariableName and fails the run on null unless null is
 * allowed. GetAddedData declares that output variable as a string so the workflow knows it exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using ComponentLib = LogicBase.Core;
using System.Drawing.Design;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentCategory("Brareza.Asset.Receiving Slip")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Input", "Output",
		"Notification Server",
		"Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	public class GetLinkForReceivingItemsFromPurchaseOrderComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		private VariableOrValueDataType notificationServerName =
		new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType _order = new VariableOrValueDataType(typeof(ElroLia.PurchaseOrder));
		/// <summary>
		/// False by default, so a null link fails the run unless this is switched on.
		/// </summary>
		bool _canReturnNull = false;
		/// <summary>
		/// Default output variable name; the StringNotEmptyRule on ResultVariableName carries the
		/// message that this name must be supplied.
		/// </summary>
		string _resultName = "GetLinkForReceivingItemsFromPurchaseOrder_Result";
		/// <summary>
		/// Names the workflow variable holding the proxy security token, not the token itself.
		/// </summary>
		string _securityToken;

		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(String), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get { return notificationServerName; }
			set { notificationServerName = value; }
		}

		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		[PropertyIndex(1)]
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

		[Category("Input")]
		[VariableType(typeof(ElroLia.PurchaseOrder))]
		public VariableOrValueDataType order
		{
			get { return _order; }
			set
			{
				_order = value;
				IsValid(true);
			}
		}

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		/// <summary>
		/// Name of supplied variable in which to store the results of the function call to ResourceWS
		/// </summary>
		[Category("Output")]
		[VariableType(typeof(string), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_order", _order);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// A failed read is swallowed, so the token name keeps whatever value it held and
				// the following fields are still loaded.
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// These reads are not guarded like the token read, so an exception here propagates out
			// of ReadFromStream.
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_order = (VariableOrValueDataType)stream.GetValue("_order", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				ElroLia.PurchaseOrder po = (ElroLia.PurchaseOrder)order.GetValue(data);
				string server = NotificationServerName.GetValue(data) as string;
				// The value found under the token variable name is cast directly, so a value of
				// another type throws InvalidCastException, which the catch below logs and
				// rethrows.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
				ElroLia.ResourceService service = new ElroLia.ResourceService();
				string _resultKey = ResultVariableName;
				// The link is stored before the null checks, so on the failing path the output
				// variable is already set to null.
				data[_resultKey] = service.GetLinkForReceivingItemsFromPurchaseOrder(po, server, securityToken);

				if ((data[_resultKey] == null) && MethodCanReturnNull)
					return;
				// Example: the service returns null with MethodCanReturnNull false; the error is
				// logged if enabled and thrown, then the outer catch logs its message at debug
				// level and rethrows it.
				if ((data[_resultKey] == null) && (!MethodCanReturnNull))
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (System.Exception exception)
			{
				LogDebug(data, exception.Message);
				throw;
			}
		}

		#region [ ISinglePathDataAdded Members ]

		/// <summary>
		/// Returns the data that this component adds to the workflow's data
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();

			// Must name the same variable Run writes to, and is typed string to match what the
			// service call returns.
			ret.Add(new DataDefinition(ResultVariableName, typeof(string), false));

			return ret.ToArray();
		}

		#endregion
	}
}
