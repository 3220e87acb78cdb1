/*
 * Wraps the ResourceService call that creates an invoice from a purchase order as a single-path
 * workflow component with one result. Its properties name the purchase-order source, the
 * notification server address, the variable holding a proxy security token, the variable that
 * receives the invoice, and whether a null result is acceptable. WriteToStream and ReadFromStream
 * persist all five under matching keys. Run resolves the inputs, calls the service, stores the
 * return value under ResultVariableName and then applies the null rule. GetAddedData tells the
 * workflow that this variable will hold an Invoice, so later components can use it.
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

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentCategory("Brareza.Asset.Invoice")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Input", "Output",
	"Notification Server",
	"Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	public class CreateInvoiceFromPurchaseOrderComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		private VariableOrValueDataType notificationServerName =
		new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType _order = new VariableOrValueDataType(typeof(ElroLia.PurchaseOrder));
		/// <summary>
		/// False by default, so a null invoice from the service fails the run unless this is
		/// switched on.
		/// </summary>
		bool _canReturnNull = false;
		/// <summary>
		/// Default output variable name; the StringNotEmptyRule on ResultVariableName carries the
		/// message that this name must be supplied.
		/// </summary>
		string _resultName = "CreateInvoiceFromPurchaseOrder_Result";
		/// <summary>
		/// Names the workflow variable that holds the proxy security token; Run reads data under
		/// this name.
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
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
		[VariableType(typeof(ElroLia.Invoice), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			// Unlike the token read, these reads have no try/catch around them, so any exception
			// they raise propagates out of ReadFromStream.
			_resultName = stream.GetString("_resultName");
			_order = (VariableOrValueDataType)stream.GetValue("_order", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				ElroLia.PurchaseOrder po = (ElroLia.PurchaseOrder)order.GetValue(data);
				string server = NotificationServerName.GetValue(data) as string;
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
				ElroLia.ResourceService service = new ElroLia.ResourceService();
				// Reading the property once means the store and both null checks below use the
				// same key.
				string _resultKey = ResultVariableName;
				// The result is written before the null checks, so when the exception below is
				// thrown the output variable has already been set to null.
				data[_resultKey] = service.CreateInvoiceFromPurchaseOrder(po, server, securityToken);

				if ((data[_resultKey] == null) && MethodCanReturnNull)
					return;
				// Example: the service returns null and MethodCanReturnNull is false; the error is
				// logged if error logging is enabled, the exception is thrown, then the outer
				// catch logs its message at debug level and rethrows it to the workflow.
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

			// Declares the same name Run writes to, typed as Invoice; renaming ResultVariableName
			// changes what later components see.
			ret.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Invoice), false));

			return ret.ToArray();
		}

		#endregion
	}
}
