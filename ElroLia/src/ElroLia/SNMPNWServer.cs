/*
 * Reads one record of a data class through typed properties on BaseDataClass: eight text columns
 * and two int version numbers. Both constructors assign the same type Guid; the row constructor
 * does so after base(data). Each getter passes GetValue a type name and a column's display text
 * and casts the result. The setters are empty, so nothing is written back.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SNMPNWServer : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public SNMPNWServer()
        {
            // Must equal the row constructor's Guid.
            _dataClassTypeGuid = new Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");
        }
        #endregion
    
        #region internal runtime constructor
        public SNMPNWServer(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string ServerName
        {
            get
            {
                return (string)GetValue("string", "Server Name");
            }
            set
            {
            }
        }
    
        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "Serial Number");
            }
            set
            {
            }
        }
    
        public string InternalNetNumber
        {
            get
            {
                // Read as text, so any numeric form it holds is not parsed here.
                return (string)GetValue("string", "Internal Net Number");
            }
            set
            {
            }
        }
    
        public string SFTLevel
        {
            get
            {
                return (string)GetValue("string", "SFT Level");
            }
            set
            {
            }
        }
    
        public int MajorVersion
        {
            get
            {
                // Major and minor versions are separate ints. Combining them for comparison, for
                // example 5 and 10 as new Version(5, 10), has to happen in the caller.
                return (int)GetValue("int", "Major Version");
            }
            set
            {
            }
        }
    
        public int MinorVersion
        {
            get
            {
                // Unboxing cast: null throws NullReferenceException, and a boxed number that is
                // not an int throws InvalidCastException.
                return (int)GetValue("int", "Minor Version");
            }
            set
            {
            }
        }
    
        public string ReleaseDate
        {
            get
            {
                // A date kept as a string. A caller parsing it must choose a format, since nothing
                // here fixes one.
                return (string)GetValue("string", "Release Date");
            }
            set
            {
            }
        }
    
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
            }
        }
    
        public string NDSTree
        {
            get
            {
                return (string)GetValue("string", "NDS Tree");
            }
            set
            {
            }
        }
    
        public string NDSName
        {
            get
            {
                return (string)GetValue("string", "NDS Name");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
