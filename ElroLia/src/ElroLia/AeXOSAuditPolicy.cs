/*
 * Maps an audit policy row to two read-only string properties, Policy and Setting, read by column
 * name through the inherited GetValue; the setters discard assigned values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXOSAuditPolicy : BaseDataClass
	{

		public AeXOSAuditPolicy()
		{
            _dataClassTypeGuid = new Guid("f3c2dfbc-3f5a-43dc-81f1-b7326cfce5e3");
		}

        public AeXOSAuditPolicy(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f3c2dfbc-3f5a-43dc-81f1-b7326cfce5e3");
        }

		public String  Policy 
		{ 
			get
			{
				return (String)GetValue("string", "Policy");
			}
			set{;}
		}


		public String  Setting 
		{ 
			get
			{
				return (String)GetValue("string", "Setting");
			}
			set{;}
		}


	}
}
