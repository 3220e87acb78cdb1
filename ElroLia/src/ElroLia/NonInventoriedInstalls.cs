using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'NonInventoriedInstalls'.
	/// </summary>
	[Serializable]
	public class NonInventoriedInstalls : ElroLia.BaseDataClass
	{		
		public NonInventoriedInstalls()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("49066bb4-15e9-48f0-a22a-9a3797cdf34b");
		}
		
		public NonInventoriedInstalls(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("49066bb4-15e9-48f0-a22a-9a3797cdf34b");
		}
		
		/// <summary>
		/// This provides quick access to the 'Count' property.
		/// </summary>
		public int Count
		{
			// Count can be read and written. The "int" type tag and key used in get and set must
			// stay identical so that writes land in the field that is read.
			get {	return (int)GetValue("int", "Count");}

			
			set { SetValue("int", "Count", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Description' property.
		/// </summary>
		public string Description
		{
			get {	return (string)GetValue("string", "Description");}

			
			set { SetValue("string", "Description", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Type' property.
		/// </summary>
		public string Type
		{
			get {	return (string)GetValue("string", "Type");}

			
			set { SetValue("string", "Type", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Assigned' property.
		/// </summary>
		public Guid Assigned
		{
			// Assigned is stored as a Guid. The type tag "Guid" must match in both accessors.
			get {	return (Guid)GetValue("Guid", "Assigned");}

			
			set { SetValue("Guid", "Assigned", value);}
		}

	} // End Class NonInventoriedInstalls
} // End Namespace ElroLia
