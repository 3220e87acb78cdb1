using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXACNTServices'.
	/// </summary>
	[Serializable]
	public class AeXACNTServices : ElroLia.BaseDataClass
	{		
		public AeXACNTServices()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
		}
		
		public AeXACNTServices(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
		}
		
		/// <summary>
		/// This provides quick access to the 'Name' property.
		/// </summary>
		public string Name
		{
			// Keys are matched exactly as written, so renaming a data class field breaks the
			// lookup.
			get {	return (string)GetValue("string", "Name");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Description' property.
		/// </summary>
		public string Description
		{
			get {	return (string)GetValue("string", "Description");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Path' property.
		/// </summary>
		public string Path
		{
			get {	return (string)GetValue("string", "Path");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'StartupType' property.
		/// </summary>
		public string StartupType
		{
			get {	return (string)GetValue("string", "StartupType");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'LogonAs' property.
		/// </summary>
		public string LogonAs
		{
			get {	return (string)GetValue("string", "LogonAs");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Version' property.
		/// </summary>
		public string Version
		{
			get {	return (string)GetValue("string", "Version");}

			
			set
			{
			}
		}

	} // End Class AeXACNTServices
} // End Namespace ElroLia
