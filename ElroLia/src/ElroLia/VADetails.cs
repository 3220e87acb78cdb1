/*
 * Reads three columns of a data class row, two Guids and a view name string, through GetValue with
 * matching type tags; both constructors set one fixed type GUID, and the empty setters ignore
 * assignment.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class VADetails : BaseDataClass
    {
        #region boilerplate
        public VADetails() : base()
        {
            _dataClassTypeGuid = new Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
        }

        public VADetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
        }
        #endregion

        #region DataClass attributes
        public Guid ProductGuid
        {
            get
            {
                // Guid is a value type, so a null stored value makes this cast throw; the
                // association type Guid below behaves the same.
                return (Guid) GetValue("Guid", "ProductGuid");
            }
            set
            {
            }
        }

        public string ViewName
        {
            get
            {
                return (string) GetValue("string", "ViewName");
            }
            set
            {
            }
        }

        public Guid AssociationTypeGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "AssociationTypeGuid");
            }
            set
            {
            }
        }

        #endregion
    }
}
