using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Printer Definition

	/// <summary>
	/// Printer record whose fields are all writable strings, including flags such as DoubleSided,
	/// so no boolean conversion happens.
	/// </summary>
	[Serializable]
	public class IDNetworkPrinter : BaseDataClass
	{
		public IDNetworkPrinter()
		{
			// Both constructors set this identifier; keep them identical.
			_dataClassTypeGuid = new Guid("a4080439-d555-4cb5-bcb8-83482d265133");
		}
				
		public IDNetworkPrinter(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("a4080439-d555-4cb5-bcb8-83482d265133");
		}
		
			
				public string Name
				{
					get { return (string) GetValue("string", "Name"); }
					set { SetValue("string", "Name", value); }
				}
			
				public string ServerName
				{
					get { return (string) GetValue("string", "ServerName"); }
					set { SetValue("string", "ServerName", value); }
				}
			
				public string Color
				{
					get { return (string) GetValue("string", "Color"); }
					set { SetValue("string", "Color", value); }
				}
			
				/// <summary>
				/// Stored as text; callers compare string values rather than true or false.
				/// </summary>
				public string DoubleSided
				{
					get { return (string) GetValue("string", "DoubleSided"); }
					set { SetValue("string", "DoubleSided", value); }
				}
			
				public string Speed
				{
					get { return (string) GetValue("string", "Speed"); }
					set { SetValue("string", "Speed", value); }
				}
			
				public string MaxResolution
				{
					get { return (string) GetValue("string", "MaxResolution"); }
					set { SetValue("string", "MaxResolution", value); }
				}
				
	}
	#endregion
}
