using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'DellOperatingSystem'.
	/// </summary>
	[Serializable]
	public class DellOperatingSystem : ElroLia.BaseDataClass
	{		
		public DellOperatingSystem()
		{
			// This GUID identifies the data class, and both constructors must carry the same
			// value.
			_dataClassTypeGuid = new Guid("a5c5a824-d93d-b1bd-9f2c-a9706ae56c35");
		}
		
		public DellOperatingSystem(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("a5c5a824-d93d-b1bd-9f2c-a9706ae56c35");
		}
		
		/// <summary>
		/// This provides quick access to the 'ID' property.
		/// </summary>
		public int ID
		{
			// An unboxing cast to int throws if the stored value is null or any type other than a
			// boxed int.
			get {	return (int)GetValue("int", "ID");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Lang' property.
		/// </summary>
		public string Lang
		{
			// The field key here is lowercase "lang" while the property is "Lang". The lookup uses
			// the key exactly as written.
			get {	return (string)GetValue("string", "lang");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'OSVendor' property.
		/// </summary>
		public string OSVendor
		{
			get {	return (string)GetValue("string", "OSVendor");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'MajorVersion' property.
		/// </summary>
		public int MajorVersion
		{
			get {	return (int)GetValue("int", "MajorVersion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'MinorVersion' property.
		/// </summary>
		public int MinorVersion
		{
			get {	return (int)GetValue("int", "MinorVersion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SPMajorVersion' property.
		/// </summary>
		public int SPMajorVersion
		{
			get {	return (int)GetValue("int", "SPMajorVersion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SPMinorVersion' property.
		/// </summary>
		public int SPMinorVersion
		{
			get {	return (int)GetValue("int", "SPMinorVersion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SystemID' property.
		/// </summary>
		public string SystemID
		{
			get {	return (string)GetValue("string", "SystemID");}

			
			set
			{
			}
		}

	} // End Class DellOperatingSystem
} // End Namespace ElroLia
