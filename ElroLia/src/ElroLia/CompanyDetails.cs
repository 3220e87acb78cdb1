/*
 * Holds a company's contact details as thirteen read-write string properties over one data class
 * row. Each setter forwards the value to the inherited SetValue with the same type tag and column
 * key its getter reads, so both reads and writes go through the base class's storage.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class CompanyDetails : BaseDataClass
	{

		public CompanyDetails()
		{
            _dataClassTypeGuid = new Guid("e66039da-ce4d-4c3e-bc51-7658278b555d");
		}

        public CompanyDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            // Placed after base(data), so the type Guid assigned here replaces any value the base
            // constructor set.
            _dataClassTypeGuid = new Guid("e66039da-ce4d-4c3e-bc51-7658278b555d");
        }

		public String  Type 
		{ 
			get
			{
				return (String)GetValue("string", "Type");
			}
			set
			{
				// Getter and setter must use the identical key; a typo in either would make them
				// address different column names.
				SetValue("string", "Type", value);
			}
		}


		public String  RepresentativeName 
		{ 
			get
			{
				return (String)GetValue("string", "Representative Name");
			}
			set
			{
				SetValue("string", "Representative Name", value);
			}
		}


		public String  Address 
		{ 
			get
			{
				return (String)GetValue("string", "Address");
			}
			set
			{
				SetValue("string", "Address", value);
			}
		}


		public String  City 
		{ 
			get
			{
				return (String)GetValue("string", "City");
			}
			set
			{
				SetValue("string", "City", value);
			}
		}


		public String  State 
		{ 
			get
			{
				return (String)GetValue("string", "State");
			}
			set
			{
				SetValue("string", "State", value);
			}
		}


		public String  ZipCode 
		{ 
			get
			{
				// Key "Zip Code" carries a space the property name drops; keep both accessors'
				// strings in step.
				return (String)GetValue("string", "Zip Code");
			}
			set
			{
				SetValue("string", "Zip Code", value);
			}
		}


		public String  Country 
		{ 
			get
			{
				return (String)GetValue("string", "Country");
			}
			set
			{
				SetValue("string", "Country", value);
			}
		}


		public String  Email 
		{ 
			get
			{
				return (String)GetValue("string", "Email");
			}
			set
			{
				SetValue("string", "Email", value);
			}
		}


		public String  Phone 
		{ 
			get
			{
				return (String)GetValue("string", "Phone");
			}
			set
			{
				SetValue("string", "Phone", value);
			}
		}


		public String  CellPhone 
		{ 
			get
			{
				return (String)GetValue("string", "Cell Phone");
			}
			set
			{
				SetValue("string", "Cell Phone", value);
			}
		}


		public String  Description 
		{ 
			get
			{
				return (String)GetValue("string", "Description");
			}
			set
			{
				SetValue("string", "Description", value);
			}
		}


		public String  RepresentativeTitle 
		{ 
			get
			{
				return (String)GetValue("string", "Representative Title");
			}
			set
			{
				SetValue("string", "Representative Title", value);
			}
		}


		public String  Url 
		{ 
			get
			{
				return (String)GetValue("string", "Url");
			}
			set
			{
				// Url is stored as a plain string, and nothing here checks its format, as with
				// Email and Phone.
				SetValue("string", "Url", value);
			}
		}


	}
}
