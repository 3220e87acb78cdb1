/*
 * Wraps one data class row, marked by a fixed type GUID, and exposes its "Role" column as a string
 * read through the base class's GetValue.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXACRoles : BaseDataClass
    {
        #region boilerplate
        public AeXACRoles() : base()
        {
            _dataClassTypeGuid = new Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
        }

        public AeXACRoles(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
        }
        #endregion

        #region DataClass attributes
        public string Role
        {
            get
            {
                // A null stored value comes back as null here rather than throwing.
                return (string) GetValue("string", "Role");
            }
            set
            {
            }
        }

        #endregion
    }
}
