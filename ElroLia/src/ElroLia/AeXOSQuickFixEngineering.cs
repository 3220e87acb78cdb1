/*
 * Exposes one data class row as string properties, each fetched from the base class by column
 * display name with the "string" type tag. The two constructors differ only in whether they hand
 * existing row data to the base class, and both then set the same type GUID. The setters have
 * empty bodies, so assignment has no effect on the row.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSQuickFixEngineering : BaseDataClass
    {
        #region boilerplate
        public AeXOSQuickFixEngineering() : base()
        {
            // Must match the literal in the other constructor.
            _dataClassTypeGuid = new Guid("8df88dc1-8109-4abd-8ba5-c93966560ce7");
        }

        /// <summary>
        /// The base constructor receives the row data first; the type GUID is assigned only after
        /// it returns.
        /// </summary>
        public AeXOSQuickFixEngineering(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("8df88dc1-8109-4abd-8ba5-c93966560ce7");
        }
        #endregion

        #region DataClass attributes
        public string HotfixID
        {
            get
            {
                // The key "Hotfix ID" contains a space that the property name lacks; the lookup
                // goes by the key.
                return (string) GetValue("string", "Hotfix ID");
            }
            set
            {
            }
        }

        public string CSName
        {
            get
            {
                return (string) GetValue("string", "CS Name");
            }
            set
            {
            }
        }

        public string Name
        {
            get
            {
                return (string) GetValue("string", "Name");
            }
            set
            {
            }
        }

        public string Caption
        {
            get
            {
                return (string) GetValue("string", "Caption");
            }
            set
            {
            }
        }

        public string Description
        {
            get
            {
                return (string) GetValue("string", "Description");
            }
            set
            {
            }
        }

        public string FixComments
        {
            get
            {
                return (string) GetValue("string", "Fix Comments");
            }
            set
            {
            }
        }

        public string InstalledDate
        {
            get
            {
                // The installed date is read as a string, not a DateTime, so nothing here parses
                // or checks its format.
                return (string) GetValue("string", "Installed Date");
            }
            set
            {
            }
        }

        public string InstalledBy
        {
            get
            {
                return (string) GetValue("string", "Installed By");
            }
            set
            {
            }
        }

        public string InstalledOn
        {
            get
            {
                return (string) GetValue("string", "Installed On");
            }
            set
            {
            }
        }

        public string ServicePackInEffect
        {
            get
            {
                return (string) GetValue("string", "Service Pack In Effect");
            }
            set
            {
            }
        }

        public string Status
        {
            get
            {
                // Every value in this class is cast to string, so an absent value yields null and
                // a non-string value throws.
                return (string) GetValue("string", "Status");
            }
            set
            {
            }
        }

        #endregion
    }
}
