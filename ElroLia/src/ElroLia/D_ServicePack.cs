/*
 * Reads two columns from a data-class row through GetValue: InfoUrl as a string and ReleaseDate as
 * a DateTime. The setters have empty bodies and store nothing.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class D_ServicePack : BaseDataClass
    {
        public D_ServicePack()
        {
            _dataClassTypeGuid = new Guid("8528456f-a350-49fd-8278-84929e6806de");
        }
        public D_ServicePack(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("8528456f-a350-49fd-8278-84929e6806de");
        }
        public string InfoUrl
        {
            get
            {
                return (string)GetValue("string", "InfoUrl");
            }
            set
            {
            }
        }
        public global::System.DateTime ReleaseDate
        {
            get
            {
                // ReleaseDate is unboxed to DateTime, so a null value in the row throws here.
                return ((global::System.DateTime)(GetValue("DateTime", "ReleaseDate")));
            }
            set
            {
            }
        }
    }
}
