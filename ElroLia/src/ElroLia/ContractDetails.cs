using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region License Definition

	/// <summary>
	/// Writable contract record mixing value types; getters cast directly, so a null Guid or int
	/// column throws on read.
	/// </summary>
	[Serializable]
	public class ContractDetails : BaseDataClass
	{
		public ContractDetails()
		{
			_dataClassTypeGuid = new Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
		}
				
		public ContractDetails(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
		}
		
			
				/// <summary>
				/// Refers to another resource by its Guid.
				/// </summary>
				public Guid AppliesTo
				{
					get { return (Guid) GetValue("Guid", "Applies To"); }
					set { SetValue("Guid", "Applies To", value); }
				}
			
				/// <summary>
				/// Terminate is an int while Renewable is a string; keep the type tag passed to
				/// GetValue and SetValue in step with the property type.
				/// </summary>
				public int Terminate
				{
					get { return (int) GetValue("int", "Terminate"); }
					set { SetValue("int", "Terminate", value); }
				}
			
				public string Renewable
				{
					get { return (string) GetValue("string", "Renewable"); }
					set { SetValue("string", "Renewable", value); }
				}
			
				public string EarlyTermFee
				{
					get { return (string) GetValue("string", "Early Term Fee"); }
					set { SetValue("string", "Early Term Fee", value); }
				}
			
				public string Insurance
				{
					get { return (string) GetValue("string", "Insurance"); }
					set { SetValue("string", "Insurance", value); }
				}
			
				public string Confidential
				{
					get { return (string) GetValue("string", "Confidential"); }
					set { SetValue("string", "Confidential", value); }
				}
			
				public string Contact
				{
					get { return (string) GetValue("string", "Contact"); }
					set { SetValue("string", "Contact", value); }
				}
				
	}
	#endregion
}
