/*
 * Describes a task revision as read-only properties: item and class Guids, an item name and an
 * Int32 revision code, each read through the inherited GetValue and cast; setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class SoftwareUpdateTaskRevision : BaseDataClass
	{

		public SoftwareUpdateTaskRevision()
		{
            _dataClassTypeGuid = new Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
		}

        public SoftwareUpdateTaskRevision(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
        }

		public Guid  ItemGuid 
		{ 
			get
			{
				// Unboxing to Guid throws if GetValue returns null rather than giving Guid.Empty.
				return (Guid)GetValue("Guid", "ItemGuid");
			}
			set{;}
		}


		public String  ItemName 
		{ 
			get
			{
				return (String)GetValue("string", "ItemName");
			}
			set{;}
		}


		public Guid  ClassGuid 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "ClassGuid");
			}
			set{;}
		}


		public Int32  RevisionCode 
		{ 
			get
			{
				return (Int32)GetValue("int", "RevisionCode");
			}
			set{;}
		}


	}
}
