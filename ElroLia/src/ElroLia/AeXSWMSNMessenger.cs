/*
 * Describes one messenger file record with the same fourteen properties and column keys as
 * AeXSWMSEmailClients; only the class and its type Guid differ. Getters pass a type tag and key to
 * the inherited GetValue and cast the result.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXSWMSNMessenger : BaseDataClass
	{

		public AeXSWMSNMessenger()
		{
            _dataClassTypeGuid = new Guid("b2c1b123-a3c2-4f39-9872-d5735672c6c5");
		}

        public AeXSWMSNMessenger(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            // Assigned after base(data) has run, so any value the base constructor stored in
            // _dataClassTypeGuid is replaced by this one.
            _dataClassTypeGuid = new Guid("b2c1b123-a3c2-4f39-9872-d5735672c6c5");
        }

		public String  Manufacturer 
		{ 
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			// Writes are dropped, so the property only ever reports what GetValue returns.
			set{;}
		}


		public String  ProductName 
		{ 
			get
			{
				return (string)GetValue("string", "ProductName");
			}
			set{;}
		}


		public String  ProductVersion 
		{ 
			get
			{
				return (string)GetValue("string", "ProductVersion");
			}
			set{;}
		}


		public String  Language 
		{ 
			get
			{
				return (string)GetValue("string", "Language");
			}
			set{;}
		}


		public String  FileName 
		{ 
			get
			{
				return (string)GetValue("string", "File Name");
			}
			set{;}
		}


		public Int32  FileSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "File Size");
			}
			set{;}
		}


		public DateTime  DirectoryFileTime 
		{ 
			get
			{
				// Casting to the DateTime value type requires a boxed DateTime; null or another
				// boxed type throws on read instead of yielding a default date.
				return (DateTime)GetValue("DateTime", "Directory File Time");
			}
			set{;}
		}


		public String  ExecutableType 
		{ 
			get
			{
				return (string)GetValue("string", "Executable Type");
			}
			set{;}
		}


		public String  InternalName 
		{ 
			get
			{
				return (string)GetValue("string", "InternalName");
			}
			set{;}
		}


		public String  KnownAs 
		{ 
			get
			{
				return (string)GetValue("string", "KnownAs");
			}
			set{;}
		}


		public String  FileDescription 
		{ 
			get
			{
				return (string)GetValue("string", "File Description");
			}
			set{;}
		}


		public String  FilePath 
		{ 
			get
			{
				return (string)GetValue("string", "File Path");
			}
			set{;}
		}


		public String  FileExtension 
		{ 
			get
			{
				return (string)GetValue("string", "File Extension");
			}
			set{;}
		}


		public DateTime  FileModificationTime 
		{ 
			get
			{
				return (DateTime)GetValue("DateTime", "File Modification Time");
			}
			set{;}
		}


	}
}
