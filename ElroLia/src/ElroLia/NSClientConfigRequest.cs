/*
 * Reports one client configuration request as read-only properties: start time, status text and
 * code, request and response sizes, a current request count and a resource Guid. Getters fetch by
 * unspaced column keys through the inherited GetValue and cast; setters discard values.
 */
using System;
namespace ElroLia
{
    [Serializable]
	public class NSClientConfigRequest : BaseDataClass
	{

		public NSClientConfigRequest()
		{
            _dataClassTypeGuid = new Guid("493acd3e-e0bc-48be-9364-4e56fd021290");
		}

        public NSClientConfigRequest(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            // Runs after base(data), so this Guid overrides any value the base constructor stored.
            _dataClassTypeGuid = new Guid("493acd3e-e0bc-48be-9364-4e56fd021290");
        }

		public DateTime  StartTime 
		{ 
			get
			{
				return (DateTime)GetValue("DateTime", "StartTime");
			}
			set{;}
		}


		public Int32  TickCount 
		{ 
			get
			{
				// TickCount is unboxed as Int32, so GetValue must supply a boxed int; null or a
				// boxed long throws here.
				return (Int32)GetValue("int", "TickCount");
			}
			set{;}
		}


		public Int32  StatusCode 
		{ 
			get
			{
				return (Int32)GetValue("int", "StatusCode");
			}
			set{;}
		}


		public String  Status 
		{ 
			get
			{
				return (String)GetValue("string", "Status");
			}
			set{;}
		}


		public Int32  RequestSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "RequestSize");
			}
			set{;}
		}


		public Int32  ResponseSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "ResponseSize");
			}
			set{;}
		}


		public Int32  CurrentRequests 
		{ 
			get
			{
				return (Int32)GetValue("int", "CurrentRequests");
			}
			set{;}
		}


		public Guid  ResourceGuid 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "ResourceGuid");
			}
			set{;}
		}


	}
}
