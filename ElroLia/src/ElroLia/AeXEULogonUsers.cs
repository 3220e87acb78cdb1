using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Profile Definition

	/// <summary>
	/// Read-only logon record per domain and user; setters discard values.
	/// </summary>
	[Serializable]
	public class AeXEULogonUsers : BaseDataClass
	{
		public AeXEULogonUsers()
		{
			_dataClassTypeGuid = new Guid("3a1cf774-9ca2-4562-9a4e-b1772805b60b");
		}
				
		public AeXEULogonUsers(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("3a1cf774-9ca2-4562-9a4e-b1772805b60b");
		}
		
			
				public string Domain
				{
					get { return (string) GetValue("string", "Domain"); }
					set { }
				}
			
				public string User
				{
					get { return (string) GetValue("string", "User"); }
					set { }
				}
			
				public DateTime LastLogon
				{
					// The DateTime and int casts throw on null columns.
					get { return (DateTime) GetValue("DateTime", "Last Logon"); }
					set { }
				}
			
				public int LogonCount
				{
					get { return (int) GetValue("int", "Logon Count"); }
					set { }
				}
				
	}
	#endregion
}
