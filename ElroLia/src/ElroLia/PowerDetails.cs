/*
 * Wraps a data-class row of power figures as three read-write properties. Getters call GetValue
 * and setters call SetValue with matching type and column names.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class PowerDetails : BaseDataClass
    {
        public PowerDetails()
        {
            _dataClassTypeGuid = new Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }
        public PowerDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }
        public string LineVoltage
        {
            get
            {
                return (string)GetValue("string", "Line Voltage");
            }
            set
            {
                SetValue("string", "Line Voltage", value);
            }
        }
        public int LineFrequency
        {
            get
            {
                // Line Frequency is the one int column, so it is unboxed and a null throws; the
                // voltage and current are strings.
                return (int)GetValue("int", "Line Frequency");
            }
            set
            {
                SetValue("int", "Line Frequency", value);
            }
        }
        public string MaxOutputCurrentPeakAmp
        {
            get
            {
                // The column name includes the parentheses and spaces, "Max Output Current (Peak
                // Amp)", and both accessors pass it identically.
                return (string)GetValue("string", "Max Output Current (Peak Amp)");
            }
            set
            {
                SetValue("string", "Max Output Current (Peak Amp)", value);
            }
        }
    }
}
