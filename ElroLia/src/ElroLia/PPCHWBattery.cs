/*
 * Presents a battery row as a read-only serializable object over BaseDataClass. Both constructors
 * stamp one type GUID. Ten getters cast GetValue results looked up by label, and every setter is
 * empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PPCHWBattery : BaseDataClass
    {
        public PPCHWBattery()
        {
            _dataClassTypeGuid = new Guid("e21e6e39-4cba-591a-a6e0-6a04d0c87480");
        }
        
        public PPCHWBattery(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("e21e6e39-4cba-591a-a6e0-6a04d0c87480");
        }
        
        public String MainBatteryChargeStatus
        {
            get { return (String)GetValue("string", "Main Battery Charge Status"); }
            set {}
        }
        
        /// <summary>
        /// Charge percentages are returned as strings, so a value such as 85 arrives as text and
        /// needs parsing before any arithmetic.
        /// </summary>
        public String MainBatteryChargePercentage
        {
            get { return (String)GetValue("string", "Main Battery Charge Percentage"); }
            set {}
        }
        
        /// <summary>
        /// Time remaining and time full are also strings, and the getter does no unit conversion.
        /// </summary>
        public String MainBatteryTimeRemaining
        {
            get { return (String)GetValue("string", "Main Battery Time Remaining"); }
            set {}
        }
        
        public String MainBatteryTimeFull
        {
            get { return (String)GetValue("string", "Main Battery Time Full"); }
            set {}
        }
        
        public String BackupBatteryChargeStatus
        {
            get { return (String)GetValue("string", "Backup Battery Charge Status"); }
            set {}
        }
        
        public String BackupBatteryChargePercentage
        {
            get { return (String)GetValue("string", "Backup Battery Charge Percentage"); }
            set {}
        }
        
        public String BackupBatteryTimeRemaining
        {
            get { return (String)GetValue("string", "Backup Battery Time Remaining"); }
            set {}
        }
        
        public String BackupBatteryTimeFull
        {
            get { return (String)GetValue("string", "Backup Battery Time Full"); }
            set {}
        }
        
        /// <summary>
        /// External Power Connected is an int, not a bool, read by unboxing, so a null from
        /// GetValue throws.
        /// </summary>
        public int ExternalPowerConnected
        {
            get { return (int)GetValue("int", "External Power Connected"); }
            set {}
        }
        
        /// <summary>
        /// Only the main battery has a chemistry field; this class has no backup counterpart.
        /// </summary>
        public String MainBatteryChemistry
        {
            get { return (String)GetValue("string", "Main Battery Chemistry"); }
            set {}
        }
    }
}
