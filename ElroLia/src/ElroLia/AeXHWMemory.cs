using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXHWMemory'.
	/// </summary>
	[Serializable]
	public class AeXHWMemory : ElroLia.BaseDataClass
	{		
		public AeXHWMemory()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("9856ad43-5abc-4a36-8f76-1373f95c3266");
		}
		
		public AeXHWMemory(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("9856ad43-5abc-4a36-8f76-1373f95c3266");
		}
		
		/// <summary>
		/// This provides quick access to the 'Total Physical Memory' property.
		/// </summary>
		public string TotalPhysicalMemory
		{
			// Total Physical Memory is read as string, while the "(MB)" variant below is read as
			// int. These are separate fields.
			get {	return (string)GetValue("string", "Total Physical Memory");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Total Page File Size' property.
		/// </summary>
		public int TotalPageFileSize
		{
			get {	return (int)GetValue("int", "Total Page File Size");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Total Physical Memory (MB)' property.
		/// </summary>
		public int TotalPhysicalMemoryMB
		{
			get {	return (int)GetValue("int", "Total Physical Memory (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Total Page File Size (MB)' property.
		/// </summary>
		public int TotalPageFileSizeMB
		{
			get {	return (int)GetValue("int", "Total Page File Size (MB)");}

			
			set
			{
			}
		}

	} // End Class AeXHWMemory
} // End Namespace ElroLia
