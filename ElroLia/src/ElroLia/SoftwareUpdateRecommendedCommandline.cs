/*
 * Exposes the single Commandline column of a software update row as a read-only string fetched by
 * the inherited GetValue; the cast passes null through and assignments are discarded.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class SoftwareUpdateRecommendedCommandline : BaseDataClass
	{

		public SoftwareUpdateRecommendedCommandline()
		{
            _dataClassTypeGuid = new Guid("5bdec82f-6ab3-49e2-a51d-5328fef94f87");
		}

        public SoftwareUpdateRecommendedCommandline(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("5bdec82f-6ab3-49e2-a51d-5328fef94f87");
        }

		public String  Commandline 
		{ 
			get
			{
				return (String)GetValue("string", "Commandline");
			}
			set{;}
		}


	}
}
