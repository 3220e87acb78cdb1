/*
 * Wraps an installed-update row in a serializable BaseDataClass subclass. The constructors set a
 * fixed type GUID, and the seven getters cast GetValue results looked up by label. The setters
 * discard their values.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSUpdates : BaseDataClass
    {
        public AeXOSUpdates()
        {
            _dataClassTypeGuid = new Guid("5104e3be-2fa5-4805-958c-40e7cc03909b");
        }
        
        public AeXOSUpdates(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("5104e3be-2fa5-4805-958c-40e7cc03909b");
        }
        
        public String PatchID
        {
            get { return (String)GetValue("string", "Patch ID"); }
            set {}
        }
        
        public String Description
        {
            get { return (String)GetValue("string", "Description"); }
            set {}
        }
        
        public String InstalledBy
        {
            get { return (String)GetValue("string", "Installed By"); }
            set {}
        }
        
        /// <summary>
        /// This getter unboxes to DateTime: a null from GetValue raises NullReferenceException, and
        /// a value of another type raises InvalidCastException.
        /// </summary>
        public DateTime InstalledDate
        {
            get { return (DateTime)GetValue("DateTime", "Installed Date"); }
            set {}
        }
        
        public String ServicePack
        {
            get { return (String)GetValue("string", "Service Pack"); }
            set {}
        }
        
        /// <summary>
        /// Inside this class the name Type resolves to this string property, so System.Type must be
        /// written out in full if it is ever needed here.
        /// </summary>
        public String Type
        {
            get { return (String)GetValue("string", "Type"); }
            set {}
        }
        
        public String RegKey
        {
            get { return (String)GetValue("string", "Reg Key"); }
            set {}
        }
    }
}
