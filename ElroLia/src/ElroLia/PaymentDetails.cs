/*
 * Holds a payment plan's amounts and terms as seven read-write string properties; each getter and
 * setter pair passes the same "string" tag and spaced column key to the inherited GetValue and
 * SetValue.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class PaymentDetails : BaseDataClass
	{

		public PaymentDetails()
		{
            _dataClassTypeGuid = new Guid("72e2a0d1-7e7a-4bd6-b74e-ea00cc6c9f63");
		}

        public PaymentDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("72e2a0d1-7e7a-4bd6-b74e-ea00cc6c9f63");
        }

		public String  TotalCost 
		{ 
			get
			{
				// Monetary amounts are kept as text, so no parsing, currency or range rule is
				// applied on read or write.
				return (String)GetValue("string", "Total Cost");
			}
			set
			{
				SetValue("string", "Total Cost", value);
			}
		}


		public String  InitialPayment 
		{ 
			get
			{
				return (String)GetValue("string", "Initial Payment");
			}
			set
			{
				SetValue("string", "Initial Payment", value);
			}
		}


		public String  ReoccurringPayment 
		{ 
			get
			{
				// The key spelling "Reoccurring Payment" must match the stored column exactly in
				// both accessors.
				return (String)GetValue("string", "Reoccurring Payment");
			}
			set
			{
				SetValue("string", "Reoccurring Payment", value);
			}
		}


		public String  PayPeriods 
		{ 
			get
			{
				// PayPeriods is a string too, so a period count is not checked to be a positive
				// number.
				return (String)GetValue("string", "Pay Periods");
			}
			set
			{
				SetValue("string", "Pay Periods", value);
			}
		}


		public String  RenewalPrice 
		{ 
			get
			{
				return (String)GetValue("string", "Renewal Price");
			}
			set
			{
				SetValue("string", "Renewal Price", value);
			}
		}


		public String  MaxPrice 
		{ 
			get
			{
				return (String)GetValue("string", "Max Price");
			}
			set
			{
				SetValue("string", "Max Price", value);
			}
		}


		public String  LatePayFee 
		{ 
			get
			{
				return (String)GetValue("string", "Late Pay Fee");
			}
			set
			{
				SetValue("string", "Late Pay Fee", value);
			}
		}


	}
}
