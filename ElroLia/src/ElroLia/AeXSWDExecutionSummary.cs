/*
 * Exposes one execution-summary row of the data class with this type guid: advertisement and
 * package guids and names, command line, execution number, start, end and next-run times, context,
 * user, status and return code. Each getter calls the inherited GetValue with a type tag and a
 * column key and casts the boxed result. The setters are empty, so assignments are ignored.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXSWDExecutionSummary : BaseDataClass
	{
		public AeXSWDExecutionSummary()
		{
			_dataClassTypeGuid = new Guid("a51c1d4c-44ef-4396-a726-510199f6334b");
		}
		public AeXSWDExecutionSummary( DataClassRowData data ): base(data)
		{
			// This is set after the base constructor runs, so an object built from row data still
			// reports this class's guid.
			_dataClassTypeGuid = new Guid("a51c1d4c-44ef-4396-a726-510199f6334b");
		}
		public Guid AdvertisementId
		{
			get
			{
				// Guid is a value type, so a null returned for this column makes the unboxing cast
				// throw instead of yielding Guid.Empty.
				return (Guid)GetValue("Guid", "AdvertisementId");
			}
			set
            {
            }
        }
		public string AdvertisementName
		{
			get
			{
				return (string)GetValue("string", "AdvertisementName");
			}
			set
            {
            }
        }
		public Guid PackageId
		{
			get
			{
				return (Guid)GetValue("Guid", "PackageId");
			}
			set
            {
            }
        }
		public string PackageName
		{
			get
			{
				return (string)GetValue("string", "PackageName");
			}
			set
            {
            }
        }
		public string CommandLine
		{
			get
			{
				return (string)GetValue("string", "CommandLine");
			}
			set
            {
            }
        }
		public int ExecutionNumber
		{
			get
			{
				return (int)GetValue("int", "ExecutionNumber");
			}
			set
            {
            }
        }
		public DateTime Start
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Start");
			}
			set
            {
            }
        }
		public DateTime End
		{
			get
			{
				return (DateTime)GetValue("DateTime", "End");
			}
			set
            {
            }
        }
		public DateTime NextRun
		{
			get
			{
				return (DateTime)GetValue("DateTime", "NextRun");
			}
			set
            {
            }
        }
		public string ExecutionContext
		{
			get
			{
				return (string)GetValue("string", "ExecutionContext");
			}
			set
            {
            }
        }
		public string LoggedInUser
		{
			get
			{
				return (string)GetValue("string", "LoggedInUser");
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
		public int ReturnCode
		{
			get
			{
				return (int)GetValue("int", "ReturnCode");
			}
			set
            {
            }
        }
		public DateTime _eventTime
		{
			// The property name keeps the leading underscore of its column key, _eventTime.
			get
			{
				return (DateTime)GetValue("DateTime", "_eventTime");
			}
			set
            {
            }
        }
	}
}
