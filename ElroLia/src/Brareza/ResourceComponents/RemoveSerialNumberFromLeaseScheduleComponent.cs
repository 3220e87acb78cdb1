/*
 * Wraps the ResourceService call that removes a serial number from a lease schedule as a
 * single-path workflow component. Its properties say where the serial number and lease schedule
 * come from (a workflow variable or a fixed value), give the notification server address and name
 * the variable holding a proxy security token. WriteToStream and ReadFromStream persist these
 * settings under matching keys. Run resolves each input against the workflow data, creates a new
 * service object and makes one call. It writes no result, so GetAddedData declares nothing, and
 * any exception is logged at debug level and rethrown.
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
	[ComponentCategory("Brareza.Asset.Leased Hardware")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Input", "Output",
		"Notification Server",
		"Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	public class RemoveSerialNumberFromLeaseScheduleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		private VariableOrValueDataType notificationServerName =
		new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType _leaseSchedule = new VariableOrValueDataType(typeof(ElroLia.LeaseSchedule));
		/// <summary>
		/// A variable name; Run reads the workflow data under this name and casts the value to
		/// ProxySecurityToken.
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
				// The input setters call IsValid(true) after each change; the server-address
				// setter does not.
				IsValid(true);
			}
		}

		/// <summary>
		/// serialNumber input parameter for the service call 
		/// </summary>
		[VariableType(typeof(String))]
		[Category("Input")]
		public VariableOrValueDataType serialNumber
		{
			get { return _serialNumber; }
			set
			{
				_serialNumber = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// leaseSchedule input parameter for the service call 
		/// </summary>
		[VariableType(typeof(ElroLia.LeaseSchedule))]
		[Category("Input")]
		public VariableOrValueDataType leaseSchedule
		{
			get { return _leaseSchedule; }
			set
			{
				_leaseSchedule = value;
				IsValid(true);
			}
		}

		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			// Adds no reasons, so this override returns an empty array.
			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Key names must match those read in ReadFromStream, or a stored field will not be
			// found when the component is loaded.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_serialNumber", _serialNumber);
			stream.AddValue("_leaseSchedule", _leaseSchedule);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// A throwing read is swallowed, so the token name keeps its current value and the
				// other fields still load.
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
			_leaseSchedule = (VariableOrValueDataType)stream.GetValue("_leaseSchedule", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				// The direct casts throw InvalidCastException on a value of another type, while
				// the server address uses as and becomes null instead.
				string serial_number = (string)serialNumber.GetValue(data);
				ElroLia.LeaseSchedule lease_schedule = (ElroLia.LeaseSchedule)leaseSchedule.GetValue(data);
				string server = NotificationServerName.GetValue(data) as string;
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];
				ElroLia.ResourceService service = new ElroLia.ResourceService();
				// The call's effect is left to the service; nothing from it is stored in the
				// workflow data.
				service.RemoveSerialNumberFromLeaseSchedule(serial_number, lease_schedule, server, securityToken);
			}
			catch (System.Exception exception)
			{
				LogDebug(data, exception.Message);
				// A bare throw keeps the original exception and stack trace after the debug
				// message is written.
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
			// Left empty because Run adds no variables to the workflow data.
			List<DataDefinition> ret = new List<DataDefinition>();

			return ret.ToArray();
		}

		#endregion
	}
}
