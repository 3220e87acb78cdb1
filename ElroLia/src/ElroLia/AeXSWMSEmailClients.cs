/*
 * Describes one email client file record as read-only properties: strings for product and file
 * details, an Int32 size and two DateTime stamps. Each getter calls the inherited GetValue with a
 * type tag and a column key and casts the boxed result, and setters discard assigned values.
 * AeXSWMSNMessenger uses the same property set and column keys, differing only in class name and
 * the type Guid its constructors set.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXSWMSEmailClients : BaseDataClass
	{

		public AeXSWMSEmailClients()
		{
            _dataClassTypeGuid = new Guid("a769fdf6-8fd6-40d3-97b0-172e2da15446");
		}

        public AeXSWMSEmailClients(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a769fdf6-8fd6-40d3-97b0-172e2da15446");
        }

		public String  Manufacturer 
		{ 
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			set{;}
		}


		public String  ProductName 
		{ 
			get
			{
				// Keys mix styles: "ProductName" and "InternalName" have no spaces while "File
				// Name" does, so copy keys exactly.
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
				// Unboxing to Int32 needs a boxed int; a null or a boxed value of another numeric
				// type from GetValue throws here rather than converting.
				return (Int32)GetValue("int", "File Size");
			}
			set{;}
		}


		public DateTime  DirectoryFileTime 
		{ 
			get
			{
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
