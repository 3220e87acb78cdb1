using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Cron
	/// </summary>
	[Serializable]
	public class CronMonthly : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CronMonthly() {
			// This GUID must stay equal to the one set in the row-data constructor below.
			_dataClassTypeGuid = new Guid("336a55d8-99de-6abd-bf76-9ec19a9d6112");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public CronMonthly(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("336a55d8-99de-6abd-bf76-9ec19a9d6112");

		}

        /// <summary>
        /// The name of the script
        /// </summary>
        public string ScriptName { get { return (string)GetValue("string", "ScriptName"); } set { } }

	}
}
