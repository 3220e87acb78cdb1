/*
 * Exposes a server's network adapter counts as three read-only Int32 values read via the inherited
 * GetValue with the "int" tag; assignments are discarded.
 */
using System;
namespace ElroLia
{
    [Serializable]
	public class AeXSrvNetworkNICCount : BaseDataClass
	{

		public AeXSrvNetworkNICCount()
		{
            _dataClassTypeGuid = new Guid("2f514ddb-8dbc-443c-b78a-a45f1702de30");
		}

        public AeXSrvNetworkNICCount(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2f514ddb-8dbc-443c-b78a-a45f1702de30");
        }

		public Int32  TotalCount 
		{ 
			get
			{
				// Unboxing requires a boxed Int32; null or a wider numeric type from GetValue
				// throws on read.
				return (Int32)GetValue("int", "Total Count");
			}
			set{;}
		}


		public Int32  PhysicalNICCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "Physical NIC Count");
			}
			set{;}
		}


		public Int32  VirtualNICCount 
		{ 
			get
			{
				return (Int32)GetValue("int", "Virtual NIC Count");
			}
			set{;}
		}


	}
}
