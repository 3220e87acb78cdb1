/*
 * Exposes the "Action" and "Status" string columns of a data class row marked by a fixed type
 * GUID, reading each through GetValue; the empty setters make both read-only in effect.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXPushStatus : BaseDataClass
    {
        #region boilerplate
        public AeXPushStatus() : base()
        {
            _dataClassTypeGuid = new Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }

        /// <summary>
        /// Row data goes to the base constructor before the GUID is set, and the GUID matches the
        /// parameterless constructor's value.
        /// </summary>
        public AeXPushStatus(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }
        #endregion

        #region DataClass attributes
        public string Action
        {
            get
            {
                return (string) GetValue("string", "Action");
            }
            set
            {
            }
        }

        public string Status
        {
            get
            {
                return (string) GetValue("string", "Status");
            }
            set
            {
            }
        }

        #endregion
    }
}
