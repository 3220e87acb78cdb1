/*
 * Wraps one discovery row as typed, read-only properties; each getter passes a type tag and a
 * column name to the inherited GetValue and casts the result.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXACDiscovery : BaseDataClass
	{

		public AeXACDiscovery()
		{
            _dataClassTypeGuid = new Guid("42d85fab-b06d-46d0-8f68-5021b1a0f5c6");
		}

        public AeXACDiscovery(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("42d85fab-b06d-46d0-8f68-5021b1a0f5c6");
        }

		public String  DiscoveryMethod 
		{ 
			get
			{
				return (String)GetValue("string", "Discovery Method");
			}
			set{;}
		}


		public DateTime  DiscoveryDate 
		{ 
			get
			{
				// This key has no space, unlike "Discovery Method" above, so copy keys exactly
				// rather than deriving them from property names.
				return (DateTime)GetValue("DateTime", "DiscoveryDate");
			}
			set{;}
		}


	}
}
