using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSrvMSSQLServerLogins
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSrvMSSQLServerLogins : BaseDataClass
	{
		public AeXSrvMSSQLServerLogins()
			: base()
		{
			// Kept identical to the identifier in the row-data constructor.
			_dataClassTypeGuid = new Guid("bb3fd5b5-7f43-48a3-99c0-33cc2c6b6ccb");
		}

		public AeXSrvMSSQLServerLogins(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("bb3fd5b5-7f43-48a3-99c0-33cc2c6b6ccb");
		}


		//
		// Explicitly defined properties
		//

		public string InstanceName
		{
			// The lookup key has a space ("Instance Name"), unlike the property name.
			get { return (string)GetValue("string", "Instance Name"); }
			set { }
		}

		public string LoginName
		{
			get { return (string)GetValue("string", "Login Name"); }
			// The value passed in is discarded.
			set { }
		}
	}
}
