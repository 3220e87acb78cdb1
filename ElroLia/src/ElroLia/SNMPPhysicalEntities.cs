/*
 * Describes one SNMP physical entity as read-only properties: Class, IsFRU and Description as
 * strings and two Int32 position values, all read through the inherited GetValue; setters discard
 * values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class SNMPPhysicalEntities : BaseDataClass
	{

		public SNMPPhysicalEntities()
		{
            _dataClassTypeGuid = new Guid("8a05c915-bed5-492c-96b2-30ce62aa3aa3");
		}

        public SNMPPhysicalEntities(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("8a05c915-bed5-492c-96b2-30ce62aa3aa3");
        }

		public String  Class 
		{ 
			get
			{
				return (String)GetValue("string", "Class");
			}
			set{;}
		}


		public String  IsFRU 
		{ 
			get
			{
				// IsFRU is read as a string, not a bool, so callers compare text rather than
				// testing a flag.
				return (String)GetValue("string", "IsFRU");
			}
			set{;}
		}


		public Int32  ParentRelPos 
		{ 
			get
			{
				return (Int32)GetValue("int", "ParentRelPos");
			}
			set{;}
		}


		public Int32  ContainedIn 
		{ 
			get
			{
				return (Int32)GetValue("int", "ContainedIn");
			}
			set{;}
		}


		public String  Description 
		{ 
			get
			{
				return (String)GetValue("string", "Description");
			}
			set{;}
		}


	}
}
