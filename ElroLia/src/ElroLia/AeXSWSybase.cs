/*
 * Reads one software file row of the data class with this type guid. It gives the product identity
 * (manufacturer, name, version, language) and file facts (name, size, path, extension, type,
 * description, directory and modification times). Getters call the inherited GetValue with a type
 * tag and a column key and cast the result, and setters discard their value. The columns and keys
 * match AeXSWOracle, so only the guid tells the two apart.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXSWSybase : BaseDataClass
	{
		public AeXSWSybase()
		{
			_dataClassTypeGuid = new Guid("37334884-6794-43e1-a6d1-f71f5f145ff1");
		}
		public AeXSWSybase( DataClassRowData data ): base(data)
		{
			// This is assigned after base(data), so this guid wins over anything the base
			// constructor stored in the field.
			_dataClassTypeGuid = new Guid("37334884-6794-43e1-a6d1-f71f5f145ff1");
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
				// DateTime is a value type, so a null column makes this cast throw rather than
				// produce DateTime.MinValue.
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
