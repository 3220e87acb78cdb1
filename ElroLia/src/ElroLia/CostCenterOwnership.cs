/*
 * Links a cost center row to an owner Guid and an ownership percentage held as a string, both read
 * and written through the inherited GetValue and SetValue.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class CostCenterOwnership : BaseDataClass
	{

		public CostCenterOwnership()
		{
            _dataClassTypeGuid = new Guid("4aafad02-4ef3-48ef-82e6-6822a82f8da5");
		}

        public CostCenterOwnership(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4aafad02-4ef3-48ef-82e6-6822a82f8da5");
        }

		public Guid  Owner 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "Owner");
			}
			set
			{
				SetValue("Guid", "Owner", value);
			}
		}


		public String  OwnershipPercentage 
		{ 
			get
			{
				// The percentage is kept as text, so no range or numeric check happens here.
				return (String)GetValue("string", "Ownership Percentage");
			}
			set
			{
				SetValue("string", "Ownership Percentage", value);
			}
		}


	}
}
