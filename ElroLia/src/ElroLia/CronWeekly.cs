/*
 * Wraps a data class row marked by a fixed type GUID and reads its single "ScriptName" column as a
 * string through GetValue; the setter is empty, so assignment changes nothing.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class CronWeekly : BaseDataClass
    {
        #region boilerplate
        public CronWeekly() : base()
        {
            _dataClassTypeGuid = new Guid("80ed5e20-8102-103d-2d06-65d80e3b8678");
        }

        public CronWeekly(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("80ed5e20-8102-103d-2d06-65d80e3b8678");
        }
        #endregion

        #region DataClass attributes
        public string ScriptName
        {
            get
            {
                // A missing value comes back as null.
                return (string) GetValue("string", "ScriptName");
            }
            set
            {
            }
        }

        #endregion
    }
}
