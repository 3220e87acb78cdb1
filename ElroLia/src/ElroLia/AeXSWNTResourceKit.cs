/*
 * Maps a row describing one executable file onto fourteen typed properties. Each getter hands
 * GetValue a type name ("string", "int" or "DateTime") that matches the cast applied to the
 * result. All setters are empty.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSWNTResourceKit
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSWNTResourceKit : BaseDataClass
	{
		public AeXSWNTResourceKit()
			: base()
		{
			// Assigned after base(...) returns; the second constructor repeats the same literal,
			// and the two must match.
			_dataClassTypeGuid = new Guid("fe992885-8307-4e31-8c0f-c88c04c156c1");
		}

		public AeXSWNTResourceKit(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("fe992885-8307-4e31-8c0f-c88c04c156c1");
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
			// Some keys contain spaces ("File Name") while others do not ("ProductName",
			// "InternalName"). Each key must be copied exactly as written, not derived from the
			// property name.
			get { return (string)GetValue("string", "File Name"); }
			set { }
		}

		public int FileSize
		{
			// Unboxing to int throws NullReferenceException on a null result and
			// InvalidCastException if the boxed value is not exactly an int.
			get { return (int)GetValue("int", "File Size"); }
			set { }
		}

		public DateTime DirectoryFileTime
		{
			// DateTime is a value type, so this cast fails on null instead of returning a default
			// date.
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
			// Unlike "File Name", this key has no space. The key string, not the property name,
			// decides which column is read.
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
