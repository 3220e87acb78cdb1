/*
 * Reports queue statistics for one sample: a start time plus twelve Int32 counters grouped by the
 * prefixes MSMQ, EvtQueue and EvtQFast. Getters read unspaced keys through the inherited GetValue
 * and cast; setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class NSEventQueueStatus : BaseDataClass
	{

		public NSEventQueueStatus()
		{
            _dataClassTypeGuid = new Guid("2083319c-d549-4be6-8ef1-b1d2a75e7c60");
		}

        public NSEventQueueStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2083319c-d549-4be6-8ef1-b1d2a75e7c60");
        }

		public DateTime  StartTime 
		{ 
			get
			{
				// StartTime is the only non-integer column; unboxing it as DateTime throws if
				// GetValue returns null.
				return (DateTime)GetValue("DateTime", "StartTime");
			}
			set{;}
		}


		public Int32  MSMQEventCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "MSMQEventCount");
			}
			set{;}
		}


		public Int32  MSMQEventQFull 
		{ 
			get
			{
				// QFull values are unboxed as Int32 rather than bool, so the column must hold a
				// boxed int.
				return (Int32)GetValue("int", "MSMQEventQFull");
			}
			set{;}
		}


		public Int32  EvtQueueEventCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQueueEventCount");
			}
			set{;}
		}


		public Int32  EvtQueueEventSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQueueEventSize");
			}
			set{;}
		}


		public Int32  EvtQueueEventQFull 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQueueEventQFull");
			}
			set{;}
		}


		public Int32  EvtQueueInvalidEventCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQueueInvalidEventCount");
			}
			set{;}
		}


		public Int32  EvtQueueInvalidEventSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQueueInvalidEventSize");
			}
			set{;}
		}


		public Int32  EvtQFastEventCount 
		{ 
			get
			{
				// The EvtQFast getters mirror the EvtQueue ones with the same suffixes, so keys
				// differ only by prefix; a copied getter needs its prefix changed in the key too.
				return (Int32)GetValue("int", "EvtQFastEventCount");
			}
			set{;}
		}


		public Int32  EvtQFastEventSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQFastEventSize");
			}
			set{;}
		}


		public Int32  EvtQFastEventQFull 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQFastEventQFull");
			}
			set{;}
		}


		public Int32  EvtQFastInvalidEventCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQFastInvalidEventCount");
			}
			set{;}
		}


		public Int32  EvtQFastInvalidEventSize 
		{ 
			get
			{
				return (Int32)GetValue("int", "EvtQFastInvalidEventSize");
			}
			set{;}
		}


	}
}
