/*
 * Presents a monitor hardware row as seven read-only string properties, each read through the
 * inherited GetValue under a column key that may contain spaces, such as "Monitor ID".
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXHWVideoMonitor : BaseDataClass
	{

		public AeXHWVideoMonitor()
		{
            _dataClassTypeGuid = new Guid("c128cc07-bf92-42a6-8ebd-df63f6c76862");
		}

        public AeXHWVideoMonitor(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            // Runs after base(data), so the type Guid set here overrides whatever the base
            // constructor left in the field.
            _dataClassTypeGuid = new Guid("c128cc07-bf92-42a6-8ebd-df63f6c76862");
        }

		public String  MonitorID 
		{ 
			get
			{
				return (string)GetValue("string", "Monitor ID");
			}
			// The setter discards the value, so reads always go back to GetValue.
			set{;}
		}


		public String  Class 
		{ 
			get
			{
				return (string)GetValue("string", "Class");
			}
			set{;}
		}


		public String  DeviceDescription 
		{ 
			get
			{
				return (string)GetValue("string", "Device Description");
			}
			set{;}
		}


		public String  Driver 
		{ 
			get
			{
				return (string)GetValue("string", "Driver");
			}
			set{;}
		}


		public String  HardwareID 
		{ 
			get
			{
				return (string)GetValue("string", "Hardware ID");
			}
			set{;}
		}


		public String  Mfg 
		{ 
			get
			{
				return (string)GetValue("string", "Mfg");
			}
			set{;}
		}


		public String  Manufacturer 
		{ 
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			set{;}
		}


	}
}
