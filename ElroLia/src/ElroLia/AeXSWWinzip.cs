/*
 * Reads one executable file's product and file attributes from a data class row. Each getter
 * fetches a column by key through GetValue and casts it to the declared type. Setters are empty,
 * so writes are lost.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSWWinzip
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSWWinzip : BaseDataClass
	{
		public AeXSWWinzip()
			: base()
		{
			// Repeated verbatim in the data-row constructor; changing one literal without the
			// other would give the two construction paths different type GUIDs.
			_dataClassTypeGuid = new Guid("59688d5f-7888-4337-bfb5-8e2b0f7dba6c");
		}

		public AeXSWWinzip(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("59688d5f-7888-4337-bfb5-8e2b0f7dba6c");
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
			// The key "File Name" includes a space and must be matched exactly.
			get { return (string)GetValue("string", "File Name"); }
			set { }
		}

		public int FileSize
		{
			// Value-type unboxing: the call throws if GetValue returns null or a boxed type other
			// than int.
			get { return (int)GetValue("int", "File Size"); }
			set { }
		}

		public DateTime DirectoryFileTime
		{
			// A null result throws here, because DateTime cannot hold null.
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
