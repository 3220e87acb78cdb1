/*
 * Reads a scan-result row of the data class with this type guid: a timestamp, a status string and
 * a message, each fetched through the inherited GetValue. The setters are empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class DellScanResults : BaseDataClass
	{
		public DellScanResults()
		{
			_dataClassTypeGuid = new Guid("91a42473-98ea-b0ba-7221-0b737ff904bc");
		}
		public DellScanResults( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("91a42473-98ea-b0ba-7221-0b737ff904bc");
		}
		public DateTime Time
		{
			get
			{
				// The cast to DateTime throws if the column is null.
				return (DateTime)GetValue("DateTime", "Time");
			}
			set
            {
            }
        }
		public string Status
		{
			get
			{
				return (string)GetValue("string", "Status");
			}
			set
            {
            }
        }
		public string Message
		{
			get
			{
				return (string)GetValue("string", "Message");
			}
			set
            {
            }
        }
	}
}
