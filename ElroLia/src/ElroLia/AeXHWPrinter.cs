/*
 * Wraps one printer row of the data class with this type guid, reading the driver, port, share,
 * manufacturer and server columns through the inherited GetValue with a type tag and a column key.
 * Every property is a string and its setter does nothing, so the class only reads.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXHWPrinter : BaseDataClass
	{
		public AeXHWPrinter()
		{
			_dataClassTypeGuid = new Guid("ee9c0a52-29fa-4f34-a975-ff791ab3aa14");
		}
		public AeXHWPrinter( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("ee9c0a52-29fa-4f34-a975-ff791ab3aa14");
		}
		public string Printer
		{
			get
			{
				return (string)GetValue("string", "Printer");
			}
			set
            {
            }
        }
		public string Driver
		{
			get
			{
				return (string)GetValue("string", "Driver");
			}
			set
            {
            }
        }
		public string Port
		{
			get
			{
				return (string)GetValue("string", "Port");
			}
			set
            {
            }
        }
		public string DriverVersion
		{
			get
			{
				// The key is a literal and is not derived from the property name, so renaming the
				// property does not change which column is read, while editing this string does.
				return (string)GetValue("string", "DriverVersion");
			}
			set
            {
            }
        }
		public string Share
		{
			get
			{
				return (string)GetValue("string", "Share");
			}
			set
            {
            }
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
		public string Server
		{
			get
			{
				return (string)GetValue("string", "Server");
			}
			set
            {
            }
        }
	}
}
