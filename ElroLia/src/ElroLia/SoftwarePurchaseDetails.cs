/*
 * Wraps a purchase row of the data class with this type guid as six read-write properties. Each
 * getter casts the result of GetValue, and each setter passes the new value to SetValue with the
 * same type tag and column key.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class SoftwarePurchaseDetails : BaseDataClass
	{
		public SoftwarePurchaseDetails()
		{
			_dataClassTypeGuid = new Guid("fe8d3017-6a09-4b02-aa2b-4466955911e1");
		}
		public SoftwarePurchaseDetails( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("fe8d3017-6a09-4b02-aa2b-4466955911e1");
		}
		public DateTime PurchaseDate
		{
			get
			{
				// Unboxing to DateTime throws when the column is null, so an unset purchase date
				// fails on read.
				return (DateTime)GetValue("DateTime", "Purchase Date");
			}
			set
			{
				SetValue("DateTime", "Purchase Date", value);
			}
		}
		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
			{
				SetValue("string", "Description", value);
			}
		}
		public string ProductName
		{
			get
			{
				return (string)GetValue("string", "Product Name");
			}
			set
			{
				SetValue("string", "Product Name", value);
			}
		}
		public string Version
		{
			get
			{
				return (string)GetValue("string", "Version");
			}
			set
			{
				SetValue("string", "Version", value);
			}
		}
		public string ProductId
		{
			get
			{
				return (string)GetValue("string", "Product Id");
			}
			set
			{
				SetValue("string", "Product Id", value);
			}
		}
		public int Quantity
		{
			get
			{
				// Quantity is an int, so reading it throws on null.
				return (int)GetValue("int", "Quantity");
			}
			set
			{
				SetValue("int", "Quantity", value);
			}
		}
	}
}
