/*
 * Reads one merge-event row of the data class with this type guid, all through the inherited
 * GetValue. It gives the merged and deprecated resource guids, the deprecated resource name and a
 * merge item guid, and its setters ignore assigned values.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AssetMergeEvent : BaseDataClass
	{
		public AssetMergeEvent()
		{
			_dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
		}
		public AssetMergeEvent( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
		}
		public Guid MergedResourceGuid
		{
			get
			{
				// Unboxing to Guid throws on null, so an absent column does not default to
				// Guid.Empty.
				return (Guid)GetValue("Guid", "MergedResourceGuid");
			}
			set
            {
            }
        }
		public Guid DeprecatedResourceGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "DeprecatedResourceGuid");
			}
			set
            {
            }
        }
		public string DeprecatedResourceName
		{
			get
			{
				return (string)GetValue("string", "DeprecatedResourceName");
			}
			set
            {
            }
        }
		public Guid MergeItemGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "MergeItemGuid");
			}
			set
            {
            }
        }
	}
}
