using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Network Share Definition

	/// <summary>
	/// Read-only network share record; setters discard values.
	/// </summary>
	[Serializable]
	public class AeXOSNetworkShares : BaseDataClass
	{
		public AeXOSNetworkShares()
		{
			_dataClassTypeGuid = new Guid("9f3c2f8c-c61e-43f3-9538-aa404512c123");
		}
				
		public AeXOSNetworkShares(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("9f3c2f8c-c61e-43f3-9538-aa404512c123");
		}
		
			
				public string ShareName
				{
					get { return (string) GetValue("string", "Share Name"); }
					set { }
				}
			
				public string SharePath
				{
					get { return (string) GetValue("string", "Share Path"); }
					set { }
				}
			
				public string Type
				{
					get { return (string) GetValue("string", "Type"); }
					set { }
				}
			
				public string Description
				{
					get { return (string) GetValue("string", "Description"); }
					set { }
				}
			
				/// <summary>
				/// Max Connections is a string rather than an int, so callers must parse it before
				/// comparing.
				/// </summary>
				public string MaxConnections
				{
					get { return (string) GetValue("string", "Max Connections"); }
					set { }
				}
				
	}
	#endregion
}
