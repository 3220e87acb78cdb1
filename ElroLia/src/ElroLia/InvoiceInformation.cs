/*
 * Gives read and write access to invoice fields held in a data class row. Each getter calls
 * GetValue and each setter calls SetValue, both with the same type name and column key. A
 * property's key and type string must therefore be edited in both accessors together.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the InvoiceInformation
	/// data class.
	/// </summary>
	[Serializable]
	public class InvoiceInformation : BaseDataClass
	{
		public InvoiceInformation()
			: base()
		{
			// Both constructors assign this GUID, the second one after base(data) has run.
			_dataClassTypeGuid = new Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");
		}

		public InvoiceInformation(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");
		}


		//
		// Explicitly defined properties
		//

		public string InvoiceNumber
		{
			get { return (string)GetValue("string", "Invoice Number"); }
			// The setter uses the same "string" type name and "Invoice Number" key as the getter,
			// so both accessors address one column.
			set { SetValue("string", "Invoice Number", value); }
		}

		public string Attention
		{
			get { return (string)GetValue("string", "Attention"); }
			set { SetValue("string", "Attention", value); }
		}

		public string BillAddress
		{
			get { return (string)GetValue("string", "Bill Address"); }
			set { SetValue("string", "Bill Address", value); }
		}

		public string ShipAddress
		{
			get { return (string)GetValue("string", "Ship Address"); }
			set { SetValue("string", "Ship Address", value); }
		}

		public DateTime InvoiceDate
		{
			get { return (DateTime)GetValue("DateTime", "Invoice Date"); }
			// The DateTime is boxed to object before SetValue. The getter unboxes it again and
			// throws if the stored value is null.
			set { SetValue("DateTime", "Invoice Date", (object)value); }
		}

		public string ReferenceNumber
		{
			get { return (string)GetValue("string", "Reference Number"); }
			set { SetValue("string", "Reference Number", value); }
		}

		public string Terms
		{
			get { return (string)GetValue("string", "Terms"); }
			// Strings are passed to SetValue without an object cast, because a string is already a
			// reference type.
			set { SetValue("string", "Terms", value); }
		}
	}
}
