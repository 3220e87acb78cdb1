/*
 * Reads logon records (domain, user, last logon time, logon count) from a data class row through
 * GetValue. Every setter ignores its value.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the EULogonUsers
	/// data class.
	/// </summary>
	[Serializable]
	public class EULogonUsers : BaseDataClass
	{
		public EULogonUsers()
			: base()
		{
			_dataClassTypeGuid = new Guid("a67e2e44-e1a4-cef7-afee-60711fc73bc6");
		}

		public EULogonUsers(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("a67e2e44-e1a4-cef7-afee-60711fc73bc6");
		}


		//
		// Explicitly defined properties
		//

		public string Domain
		{
			get { return (string)GetValue("string", "Domain"); }
			set { }
		}

		public string User
		{
			get { return (string)GetValue("string", "User"); }
			set { }
		}

		public DateTime LastLogon
		{
			// DateTime is unboxed, so a null column value throws instead of yielding
			// DateTime.MinValue.
			get { return (DateTime)GetValue("DateTime", "Last Logon"); }
			set { }
		}

		public int LogonCount
		{
			// The int unbox throws on null or on a boxed type other than int.
			get { return (int)GetValue("int", "Logon Count"); }
			set { }
		}
	}
}
