/*
 * Describes one service entry as read-only properties: name, display name and image path as
 * strings, start type and current state as Int32 codes, all read through the inherited GetValue;
 * setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class PPCSWServices : BaseDataClass
	{

		public PPCSWServices()
		{
            _dataClassTypeGuid = new Guid("498d8d52-bb71-ee02-c93b-bb8f43326922");
		}

        public PPCSWServices(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("498d8d52-bb71-ee02-c93b-bb8f43326922");
        }

		public String  Name 
		{ 
			get
			{
				return (String)GetValue("string", "Name");
			}
			set{;}
		}


		public String  DisplayName 
		{ 
			get
			{
				return (String)GetValue("string", "Display Name");
			}
			set{;}
		}


		public String  ImagePath 
		{ 
			get
			{
				return (String)GetValue("string", "Image Path");
			}
			set{;}
		}


		public Int32  StartType 
		{ 
			get
			{
				// The codes arrive as raw Int32 values; no mapping to names is done here.
				return (Int32)GetValue("int", "Start Type");
			}
			set{;}
		}


		public Int32  CurrentState 
		{ 
			get
			{
				return (Int32)GetValue("int", "Current State");
			}
			set{;}
		}


	}
}
