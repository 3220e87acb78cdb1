/*
 * Presents a data class row under a fixed type GUID as three string properties, each read by key
 * through GetValue. The setters have empty bodies. Both constructors set the GUID; when row data
 * is passed, it is set after the base constructor runs.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class NFSExports : BaseDataClass
    {
        
        //Constructors
        
        public NFSExports()
        {
            _dataClassTypeGuid = new Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }
        
        public NFSExports(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }
        
                    /// <summary>
        /// Gets or sets the Mount Point. 
        /// </summary>
        public string MountPoint
        {
            get
            {
                // The key "Mount Point" carries a space. The lookup uses this literal, not the
                // property name.
                return (string)GetValue("string","Mount Point");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Options. 
        /// </summary>
        public string Options
        {
            get
            {
                return (string)GetValue("string","Options");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Comment. 
        /// </summary>
        public string Comment
        {
            get
            {
                // A string cast passes null through, so callers can receive null here.
                return (string)GetValue("string","Comment");
            }
            set
            {
            }
        }
    }    
}
