/*
 * Exposes the columns of a data class row for one executable file as typed getters. Strings pass
 * through a reference cast, so null stays null. The int and DateTime properties unbox, so they
 * throw on null. No setter stores anything.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSWWindowsMediaPlayer
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSWWindowsMediaPlayer : BaseDataClass
	{
		public AeXSWWindowsMediaPlayer()
			: base()
		{
			// The second constructor assigns the same literal after base(data). Both must agree
			// for instances to share one type GUID.
			_dataClassTypeGuid = new Guid("1f8a1d1c-c20e-4fd3-b91b-297b826b20f5");
		}

		public AeXSWWindowsMediaPlayer(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("1f8a1d1c-c20e-4fd3-b91b-297b826b20f5");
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
			// Keys are matched as written, including the space in "File Name" and its absence in
			// "ProductName".
			get { return (string)GetValue("string", "File Name"); }
			set { }
		}

		public int FileSize
		{
			// Unboxing: a null result throws NullReferenceException, and a boxed long or short
			// throws InvalidCastException.
			get { return (int)GetValue("int", "File Size"); }
			set { }
		}

		public DateTime DirectoryFileTime
		{
			// The "DateTime" type name passed here matches the cast, and a null value throws on
			// unboxing.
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
			// "InternalName" and "KnownAs" are written without spaces, unlike most keys in this
			// class.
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
