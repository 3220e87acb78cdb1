using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region ExeFile Definition

	/// <summary>
	/// Read-only executable file record; setters discard values. Several column names lack spaces,
	/// such as "ProductName" and "InternalName", while others include them.
	/// </summary>
	[Serializable]
	public class AeXSWMSEmailDetails : BaseDataClass
	{
		public AeXSWMSEmailDetails()
		{
			_dataClassTypeGuid = new Guid("a4d085a1-3b7f-452b-b1c9-de889a647cce");
		}
				
		public AeXSWMSEmailDetails(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("a4d085a1-3b7f-452b-b1c9-de889a647cce");
		}
		
			
				public string Manufacturer
				{
					get { return (string) GetValue("string", "Manufacturer"); }
					set { }
				}
			
				public string ProductName
				{
					// These names have no spaces, unlike "File Name" below; each key must match
					// exactly.
					get { return (string) GetValue("string", "ProductName"); }
					set { }
				}
			
				public string ProductVersion
				{
					get { return (string) GetValue("string", "ProductVersion"); }
					set { }
				}
			
				public string Language
				{
					get { return (string) GetValue("string", "Language"); }
					set { }
				}
			
				public string FileName
				{
					get { return (string) GetValue("string", "File Name"); }
					set { }
				}
			
				/// <summary>
				/// File size is an int, so the cast throws on null.
				/// </summary>
				public int FileSize
				{
					get { return (int) GetValue("int", "File Size"); }
					set { }
				}
			
				/// <summary>
				/// The directory time and the modification time are separate columns, and both
				/// casts throw on null.
				/// </summary>
				public DateTime DirectoryFileTime
				{
					get { return (DateTime) GetValue("DateTime", "Directory File Time"); }
					set { }
				}
			
				public string ExecutableType
				{
					get { return (string) GetValue("string", "Executable Type"); }
					set { }
				}
			
				public string InternalName
				{
					get { return (string) GetValue("string", "InternalName"); }
					set { }
				}
			
				public string KnownAs
				{
					get { return (string) GetValue("string", "KnownAs"); }
					set { }
				}
			
				public string FileDescription
				{
					get { return (string) GetValue("string", "File Description"); }
					set { }
				}
			
				public string FilePath
				{
					get { return (string) GetValue("string", "File Path"); }
					set { }
				}
			
				public string FileExtension
				{
					get { return (string) GetValue("string", "File Extension"); }
					set { }
				}
			
				public DateTime FileModificationTime
				{
					get { return (DateTime) GetValue("DateTime", "File Modification Time"); }
					set { }
				}
				
	}
	#endregion
}
