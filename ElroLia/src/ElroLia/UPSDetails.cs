using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for UPS Details
	/// </summary>
	[Serializable]
	public class UPSDetails : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public UPSDetails() {
			// Keep identical to the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("3a03fea6-96b3-4ecc-817b-71d717b95a23");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public UPSDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("3a03fea6-96b3-4ecc-817b-71d717b95a23");

		}

        /// <summary>
        /// Unlike most classes here, these setters write back through SetValue, using the same type
        /// name and key as the getter.
        /// </summary>
        public string InputVoltage { get { return (string)GetValue("string","Input Voltage"); } set { SetValue("string","Input Voltage", value); } }

        /// <summary>
        /// The int getters unbox directly, so a missing value throws instead of returning zero.
        /// </summary>
        public int InputFrequency { get { return (int)GetValue("int","Input Frequency"); } set { SetValue("int","Input Frequency", value); } }

        public int OutputFrequency { get { return (int)GetValue("int","Output Frequency"); } set { SetValue("int","Output Frequency", value); } }

        /// <summary>
        /// The key includes the "(VA)" suffix; it must be passed exactly as the column is named.
        /// </summary>
        public int OutputPowerCapabilityVA { get { return (int)GetValue("int","Output Power Capability (VA)"); } set { SetValue("int","Output Power Capability (VA)", value); } }

        public int MaxInputCurrent { get { return (int)GetValue("int","Max Input Current"); } set { SetValue("int","Max Input Current", value); } }

        /// <summary>
        /// The getter and setter must use the same key string, or a written value would not be read
        /// back.
        /// </summary>
        public int MaxOutputCurrentPeakAmp { get { return (int)GetValue("int","Max Output Current (Peak Amp)"); } set { SetValue("int","Max Output Current (Peak Amp)", value); } }

	}
}
