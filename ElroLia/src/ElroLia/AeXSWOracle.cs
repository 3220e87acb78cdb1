/*
 * Reads one row of the data class with this type guid that describes software at file level:
 * manufacturer, product name and version, language, file name, size, path, extension, type,
 * description and two timestamps. Each getter passes a type tag and a column key to the inherited
 * GetValue and casts the boxed result, and the setters are empty. The column set is the same as in
 * AeXSWSybase, and the two classes differ only in their type guid.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXSWOracle : BaseDataClass
	{
		public AeXSWOracle()
		{
			_dataClassTypeGuid = new Guid("a75d388c-51d5-445b-a9e7-941732ca5e3a");
		}
		public AeXSWOracle( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("a75d388c-51d5-445b-a9e7-941732ca5e3a");
		}
		public string Manufacturer
		{
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			set
            {
            }
        }
		public string ProductName
		{
			get
			{
				return (string)GetValue("string", "ProductName");
			}
			set
            {
            }
        }
		public string ProductVersion
		{
			get
			{
				return (string)GetValue("string", "ProductVersion");
			}
			set
            {
            }
        }
		public string Language
		{
			get
			{
				return (string)GetValue("string", "Language");
			}
			set
            {
            }
        }
		public string FileName
		{
			get
			{
				// Some keys contain spaces, such as this one, while ProductName and InternalName
				// have none. Each key is a literal, so renaming a property leaves the column it
				// reads unchanged.
				return (string)GetValue("string", "File Name");
			}
			set
            {
            }
        }
		public int FileSize
		{
			get
			{
				// File Size is unboxed to int, which throws when the column is null.
				return (int)GetValue("int", "File Size");
			}
			set
            {
            }
        }
		public DateTime DirectoryFileTime
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Directory File Time");
			}
			set
            {
            }
        }
		public string ExecutableType
		{
			get
			{
				return (string)GetValue("string", "Executable Type");
			}
			set
            {
            }
        }
		public string InternalName
		{
			get
			{
				return (string)GetValue("string", "InternalName");
			}
			set
            {
            }
        }
		public string KnownAs
		{
			get
			{
				return (string)GetValue("string", "KnownAs");
			}
			set
            {
            }
        }
		public string FileDescription
		{
			get
			{
				return (string)GetValue("string", "File Description");
			}
			set
            {
            }
        }
		public string FilePath
		{
			get
			{
				return (string)GetValue("string", "File Path");
			}
			set
            {
            }
        }
		public string FileExtension
		{
			get
			{
				return (string)GetValue("string", "File Extension");
			}
			set
            {
            }
        }
		public DateTime FileModificationTime
		{
			get
			{
				return (DateTime)GetValue("DateTime", "File Modification Time");
			}
			set
            {
            }
        }
	}
}
