using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXSrvComponents'.
	/// </summary>
	[Serializable]
	public class AeXSrvComponents : ElroLia.BaseDataClass
	{		
		public AeXSrvComponents()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("323a4184-b252-4017-8e8f-f41afffdb55c");
		}
		
		public AeXSrvComponents(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("323a4184-b252-4017-8e8f-f41afffdb55c");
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

		/// <summary>
		/// This provides quick access to the 'Status' property.
		/// </summary>
		public string Status
		{
			get {	return (string)GetValue("string", "Status");}

			
			set
			{
			}
		}

	} // End Class AeXSrvComponents
} // End Namespace ElroLia
