/*
 * Exposes a request's approval status as a read-write string, read with the inherited GetValue and
 * written with SetValue under the same "Approval Status" key.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class RequestStatus : BaseDataClass
	{

		public RequestStatus()
		{
            _dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
		}

        public RequestStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
        }

		public String  ApprovalStatus 
		{ 
			get
			{
				return (String)GetValue("string", "Approval Status");
			}
			set
			{
				SetValue("string", "Approval Status", value);
			}
		}


	}
}
