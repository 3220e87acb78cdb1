/*
 * Wraps a row of the data class with this type guid that holds a purchase guid and a string
 * Exclude column, read with GetValue and written with SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class SoftwarePurchaseTied : BaseDataClass
	{
		public SoftwarePurchaseTied()
		{
			_dataClassTypeGuid = new Guid("86c8f482-7246-4c5f-950b-41b5b8334709");
		}
		public SoftwarePurchaseTied( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("86c8f482-7246-4c5f-950b-41b5b8334709");
		}
		public Guid SoftwarePurchase
		{
			get
			{
				// Unboxing throws on null rather than giving Guid.Empty.
				return (Guid)GetValue("Guid", "SoftwarePurchase");
			}
			set
			{
				SetValue("Guid", "SoftwarePurchase", value);
			}
		}
		public string Exclude
		{
			get
			{
				return (string)GetValue("string", "Exclude");
			}
			set
			{
				SetValue("string", "Exclude", value);
			}
		}
	}
}
