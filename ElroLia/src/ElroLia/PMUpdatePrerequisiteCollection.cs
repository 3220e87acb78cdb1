/*
 * Reads two guid columns, a collection guid and a targeted inventory policy guid, from a row of
 * the data class with this type guid. The setters are empty, so the values are read-only.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class PMUpdatePrerequisiteCollection : BaseDataClass
	{
		public PMUpdatePrerequisiteCollection()
		{
			_dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");
		}
		public PMUpdatePrerequisiteCollection( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");
		}
		public Guid CollectionGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "CollectionGuid");
			}
			set
            {
            }
        }
		public Guid TargetedInventoryPolicyGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "TargetedInventoryPolicyGuid");
			}
			set
            {
            }
        }
	}
}
