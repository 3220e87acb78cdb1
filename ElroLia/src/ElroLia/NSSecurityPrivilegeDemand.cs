using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region NSSecurityPrivilegeDemand Definition

	/// <summary>
	/// Read-only privilege demand record; setters discard values.
	/// </summary>
	[Serializable]
	public class NSSecurityPrivilegeDemand : BaseDataClass
	{
		public NSSecurityPrivilegeDemand()
		{
			_dataClassTypeGuid = new Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
		}
				
		public NSSecurityPrivilegeDemand(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
		}
		
			
				public Guid BatchDemandGuid
				{
					get { return (Guid) GetValue("Guid", "BatchDemandGuid"); }
					set { }
				}
			
				public DateTime Time
				{
					get { return (DateTime) GetValue("DateTime", "Time"); }
					set { }
				}
			
				/// <summary>
				/// The user is held as both a SID string and a name, read from separate columns.
				/// </summary>
				public string UserSid
				{
					get { return (string) GetValue("string", "UserSid"); }
					set { }
				}
			
				public string UserName
				{
					get { return (string) GetValue("string", "UserName"); }
					set { }
				}
			
				/// <summary>
				/// The privilege is given both as a Guid and as a name; the Guid cast throws on
				/// null.
				/// </summary>
				public Guid PrivilegeGuid
				{
					get { return (Guid) GetValue("Guid", "PrivilegeGuid"); }
					set { }
				}
			
				public string PrivilegeName
				{
					get { return (string) GetValue("string", "PrivilegeName"); }
					set { }
				}
			
				public string BatchDemandResult
				{
					get { return (string) GetValue("string", "BatchDemandResult"); }
					set { }
				}
				
	}
	#endregion
}
