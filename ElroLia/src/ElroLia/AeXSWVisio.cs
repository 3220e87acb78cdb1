/*
 * Surfaces file and product details of one executable from a data class row as read-only typed
 * properties. Each getter calls GetValue with a type name and a column key and casts the result to
 * the matching C# type. Assignments are dropped by empty setters.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSWVisio
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSWVisio : BaseDataClass
	{
		public AeXSWVisio()
			: base()
		{
			// Both constructors assign this GUID, the second one after base(data) has run. Keeping
			// the two literals identical gives every instance the same type identity.
			_dataClassTypeGuid = new Guid("2f6b76f6-b590-4440-91dd-1c66066b3d3e");
		}

		public AeXSWVisio(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("2f6b76f6-b590-4440-91dd-1c66066b3d3e");
		}


		//
		// Explicitly defined properties
		//

		public string Manufacturer
		{
			get { return (string)GetValue("string", "Manufacturer"); }
			set { }
		}

		public string ProductName
		{
			get { return (string)GetValue("string", "ProductName"); }
			set { }
		}

		public string ProductVersion
		{
			get { return (string)GetValue("string", "ProductVersion"); }
			set { }
		}

		public string Language
		{
			get { return (string)GetValue("string", "Language"); }
			set { }
		}

		public string FileName
		{
			// Column keys mix spaced forms like "File Name" with unspaced ones like "ProductName".
			// Each must match the stored column exactly.
			get { return (string)GetValue("string", "File Name"); }
			set { }
		}

		public int FileSize
		{
			// The int cast unboxes, so a null or differently typed result throws rather than
			// producing zero.
			get { return (int)GetValue("int", "File Size"); }
			set { }
		}

		public DateTime DirectoryFileTime
		{
			// The value-type cast means a null from GetValue throws here.
			get { return (DateTime)GetValue("DateTime", "Directory File Time"); }
			set { }
		}

		public string ExecutableType
		{
			get { return (string)GetValue("string", "Executable Type"); }
			set { }
		}

		public string InternalName
		{
			get { return (string)GetValue("string", "InternalName"); }
			set { }
		}

		public string KnownAs
		{
			get { return (string)GetValue("string", "KnownAs"); }
			set { }
		}

		public string FileDescription
		{
			get { return (string)GetValue("string", "File Description"); }
			set { }
		}

		public string FilePath
		{
			get { return (string)GetValue("string", "File Path"); }
			set { }
		}

		public string FileExtension
		{
			get { return (string)GetValue("string", "File Extension"); }
			set { }
		}

		public DateTime FileModificationTime
		{
			get { return (DateTime)GetValue("DateTime", "File Modification Time"); }
			set { }
		}
	}
}
