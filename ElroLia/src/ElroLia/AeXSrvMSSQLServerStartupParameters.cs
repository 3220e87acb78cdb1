/*
 * Reads two string columns, Instance Name and Startup Parameter, from a data-class row through the
 * base class GetValue. The setters are empty, so the values can only come from the
 * DataClassRowData given to the constructor.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXSrvMSSQLServerStartupParameters : BaseDataClass
    {
        public AeXSrvMSSQLServerStartupParameters()
        {
            _dataClassTypeGuid = new Guid("ac481cc6-23ee-405b-97cd-2d5a43dfcad0");
        }
        public AeXSrvMSSQLServerStartupParameters(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("ac481cc6-23ee-405b-97cd-2d5a43dfcad0");
        }
        public string InstanceName
        {
            get
            {
                return (string)GetValue("string", "Instance Name");
            }
            set
            {
            }
        }
        public string StartupParameter
        {
            get
            {
                // If GetValue returns null, this string cast passes it through as null.
                return (string)GetValue("string", "Startup Parameter");
            }
            set
            {
            }
        }
    }
}
