/*
 * Exposes one record of a data class as an int level and a string name over BaseDataClass. Both
 * constructors assign the same type Guid, the getters cast what GetValue returns for each column
 * text, and the setters have empty bodies.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SeverityRatingLevel : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public SeverityRatingLevel()
        {
            _dataClassTypeGuid = new Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");
        }
        #endregion
    
        #region internal runtime constructor
        public SeverityRatingLevel(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public int SeverityLevel
        {
            get
            {
                // Unboxing cast: a null result throws NullReferenceException rather than giving 0.
                return (int)GetValue("int", "SeverityLevel");
            }
            set
            {
            }
        }
    
        public string SeverityName
        {
            get
            {
                return (string)GetValue("string", "SeverityName");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
