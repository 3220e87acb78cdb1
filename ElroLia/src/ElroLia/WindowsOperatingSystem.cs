/*
 * Exposes one data class row as properties: eight int columns for version, platform, service pack,
 * suite and product type values, and one string description. Each getter passes a type tag and a
 * column name to GetValue and casts to match. Both constructors set the same fixed type GUID, and
 * the setters are empty.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class WindowsOperatingSystem : BaseDataClass
    {
        #region boilerplate
        public WindowsOperatingSystem() : base()
        {
            // Keep equal to the GUID in the other constructor.
            _dataClassTypeGuid = new Guid("2a5937e2-2bbd-45ee-8db9-235c1724a230");
        }

        public WindowsOperatingSystem(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2a5937e2-2bbd-45ee-8db9-235c1724a230");
        }
        #endregion

        #region DataClass attributes
        public int MajorVersion
        {
            get
            {
                // The key "MajorVersion" has no space, unlike the "Major Version" key in
                // SNMPNWNLM, so the two cannot be swapped.
                return (int) GetValue("int", "MajorVersion");
            }
            set
            {
            }
        }

        public int MinorVersion
        {
            get
            {
                return (int) GetValue("int", "MinorVersion");
            }
            set
            {
            }
        }

        public int BuildNumber
        {
            get
            {
                return (int) GetValue("int", "BuildNumber");
            }
            set
            {
            }
        }

        public int PlatformId
        {
            get
            {
                return (int) GetValue("int", "PlatformId");
            }
            set
            {
            }
        }

        public int ServicePackMajor
        {
            get
            {
                return (int) GetValue("int", "ServicePackMajor");
            }
            set
            {
            }
        }

        public int ServicePackMinor
        {
            get
            {
                return (int) GetValue("int", "ServicePackMinor");
            }
            set
            {
            }
        }

        public int SuiteMask
        {
            get
            {
                // Like every int getter here, this throws when the value is null or not an int.
                return (int) GetValue("int", "SuiteMask");
            }
            set
            {
            }
        }

        public int ProductType
        {
            get
            {
                return (int) GetValue("int", "ProductType");
            }
            set
            {
            }
        }

        public string CSDDescription
        {
            get
            {
                // The only string column; a null comes back as null.
                return (string) GetValue("string", "CSDDescription");
            }
            set
            {
            }
        }

        #endregion
    }
}
