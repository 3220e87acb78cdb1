/*
 * Exposes an installation type's success codes as a string and its two reboot codes as Int32
 * values, read through the inherited GetValue; setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class D_SoftwareInstallationType : BaseDataClass
	{

		public D_SoftwareInstallationType()
		{
            _dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
		}

        public D_SoftwareInstallationType(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
        }

		public String  SuccessCodes 
		{ 
			get
			{
				return (String)GetValue("string", "SuccessCodes");
			}
			set{;}
		}


		public Int32  RebootRequiredCode 
		{ 
			get
			{
				// Unboxing needs a boxed Int32; null or another boxed type from GetValue throws
				// here.
				return (Int32)GetValue("int", "RebootRequiredCode");
			}
			set{;}
		}


		public Int32  RebootBeforeInstallCode 
		{ 
			get
			{
				return (Int32)GetValue("int", "RebootBeforeInstallCode");
			}
			set{;}
		}


	}
}
