/*
 * Wraps a data-class row of contact details, phone numbers and postal address, as ten read-write
 * string properties. Each getter passes the type name "string" and a column name to the base class
 * GetValue and casts the result. Each setter passes the same pair and the new value to SetValue,
 * so a property's getter and setter address the same column.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class GlobalUserContactDetails : BaseDataClass
    {
        public GlobalUserContactDetails()
        {
            // Both constructors set the same type GUID. The one taking DataClassRowData lets the
            // base constructor run first, then sets the GUID.
            _dataClassTypeGuid = new Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
        }
        public GlobalUserContactDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
        }
        public string HomeTelephone
        {
            get
            {
                // A string cast of null yields null, so if GetValue returns null the property
                // returns null rather than throwing.
                return (string)GetValue("string", "Home Telephone");
            }
            set
            {
                SetValue("string", "Home Telephone", value);
            }
        }
        public string Mobile
        {
            get
            {
                return (string)GetValue("string", "Mobile");
            }
            set
            {
                SetValue("string", "Mobile", value);
            }
        }
        public string Pager
        {
            get
            {
                return (string)GetValue("string", "Pager");
            }
            set
            {
                SetValue("string", "Pager", value);
            }
        }
        public string Facsimile
        {
            get
            {
                return (string)GetValue("string", "Facsimile");
            }
            set
            {
                SetValue("string", "Facsimile", value);
            }
        }
        public string StreetAddress
        {
            get
            {
                return (string)GetValue("string", "Street Address");
            }
            set
            {
                SetValue("string", "Street Address", value);
            }
        }
        public string POBox
        {
            get
            {
                // The column is "PO Box" with a space while the property is POBox. Getter and
                // setter both pass the spaced form, so they reach the same column.
                return (string)GetValue("string", "PO Box");
            }
            set
            {
                SetValue("string", "PO Box", value);
            }
        }
        public string City
        {
            get
            {
                return (string)GetValue("string", "City");
            }
            set
            {
                SetValue("string", "City", value);
            }
        }
        public string State
        {
            get
            {
                return (string)GetValue("string", "State");
            }
            set
            {
                SetValue("string", "State", value);
            }
        }
        public string Zip
        {
            get
            {
                return (string)GetValue("string", "Zip");
            }
            set
            {
                SetValue("string", "Zip", value);
            }
        }
        public string Country
        {
            get
            {
                return (string)GetValue("string", "Country");
            }
            set
            {
                SetValue("string", "Country", value);
            }
        }
    }
}
