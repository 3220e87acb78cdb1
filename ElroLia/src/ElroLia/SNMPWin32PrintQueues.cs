using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'SNMPWin32PrintQueues'.
	/// </summary>
	[Serializable]
	public class SNMPWin32PrintQueues : ElroLia.BaseDataClass
	{		
		public SNMPWin32PrintQueues()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("f7ac8238-5de7-4fb2-a484-c3a9350ab0e4");
		}
		
		public SNMPWin32PrintQueues(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("f7ac8238-5de7-4fb2-a484-c3a9350ab0e4");
		}
		
		/// <summary>
		/// This provides quick access to the 'Name' property.
		/// </summary>
		public string Name
		{
			get {	return (string)GetValue("string", "Name");}

			
			set
			{
			}
		}

	} // End Class SNMPWin32PrintQueues
} // End Namespace ElroLia
