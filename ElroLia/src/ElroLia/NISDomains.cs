using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region NIS Definition

	/// <summary>
	/// Read-only domain record; setters discard values.
	/// </summary>
	[Serializable]
	public class NISDomains : BaseDataClass
	{
		public NISDomains()
		{
			_dataClassTypeGuid = new Guid("65d619a8-2652-4c1f-80bc-614388bc9358");
		}
				
		public NISDomains(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("65d619a8-2652-4c1f-80bc-614388bc9358");
		}
		
			
				public string HostName
				{
					// Column names here are lowercase and must be matched as written.
					get { return (string) GetValue("string", "host name"); }
					set { }
				}
			
				public string DomainName
				{
					get { return (string) GetValue("string", "domain name"); }
					set { }
				}
			
				public string Role
				{
					get { return (string) GetValue("string", "role"); }
					set { }
				}
			
				public string Status
				{
					get { return (string) GetValue("string", "status"); }
					set { }
				}
				
	}
	#endregion
}
