using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for the results of data import
	/// </summary>
	[Serializable]
	public class ResourcesImportResults : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ResourcesImportResults() {
			// Must match the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("bc554496-2a3a-4867-a591-f39af4127aac");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public ResourcesImportResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("bc554496-2a3a-4867-a591-f39af4127aac");

		}

        /// <summary>
        /// GUID of the parent item task 
        /// </summary>
        public Guid ItemTaskGuid { get { return (Guid)GetValue("Guid", "ItemTaskGuid"); } set { } }

        /// <summary>
        /// GUID of the data source item 
        /// </summary>
        public Guid DataSourceItemGuid { get { return (Guid)GetValue("Guid", "DataSourceItemGuid"); } set { } }

        /// <summary>
        /// The resource type imported 
        /// </summary>
        public Guid ResourceTypeGuid { get { return (Guid)GetValue("Guid", "ResourceTypeGuid"); } set { } }

        /// <summary>
        /// Data import's start time 
        /// </summary>
        public DateTime StartTime { get { return (DateTime)GetValue("DateTime", "Start Time"); } set { } }

        /// <summary>
        /// Data import's end time
        /// </summary>
        public DateTime EndTime { get { return (DateTime)GetValue("DateTime", "End Time"); } set { } }

        /// <summary>
        /// The total number of rows processed by the data import 
        /// </summary>
        public int RowCount { get { return (int)GetValue("int", "Row Count"); } set { } }

        /// <summary>
        /// The total number of resources on import 
        /// </summary>
        public int TotalResourcesCount { get { return (int)GetValue("int", "Total Resources Count"); } set { } }

        /// <summary>
        /// The total number of new resources created by import 
        /// </summary>
        public int NewResourcesCount { get { return (int)GetValue("int", "New Resources Count"); } set { } }

        /// <summary>
        /// Indicates whether this was a test run or not 
        /// </summary>
        public string TestRun { get { return (string)GetValue("string", "Test Run"); } set { } }

        /// <summary>
        /// GUID of the item task execution instance that created this resource 
        /// </summary>
        public Guid ExecutionInstanceGuid { get { return (Guid)GetValue("Guid", "ExecutionInstanceGuid"); } set { } }

	}
}
