/*
 * Supplies the status picker with its current selection and with the full list of incident
 * statuses from the helpdesk web service. AllStatusList treats the component being edited as an
 * IBrarezaWSComponent and asks it for the design-time helpdesk service. It then runs the
 * "StatusList" query and turns each row of the first returned table into a status. Any failure
 * along the way is logged and rethrown to the editor.
 */
using System.Collections.Generic;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Alvovio.Workflow.Core;

namespace Alvovio.Workflow.Components.ServiceDesk
{
    public partial class BrarezaIncidentMultiStatusPicker

    {
        System.Windows.Forms.CheckedListBox checkedListBox1;
        /// <summary>
        /// Selected statuses. The property stores and returns whatever list it is given, including
        /// null, without copying it.
        /// </summary>
        List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus> current;

        public List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus> CurrentStatusList
        {
            get 
            {
                return current;
            }
            set 
            {
                current = value;
            }
        }

        List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus> all;
        public List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus> AllStatusList
        {
            get
            {
                // The list is filled on the first read. Later reads return the field as it stands,
                // because the field is set before the query runs.
                if (all == null)
                {                   
                    try
                    {
                        IBrarezaWSComponent wsc = instance as IBrarezaWSComponent;
                        if (wsc == null)
                            throw new Exception("BrarezaIncidentMultiStatusPicker editor can not get IBrarezaWSComponent component");
                        Alvovio.Workflow.Core.HelpdeskWS.WebService ws = (Alvovio.Workflow.Core.HelpdeskWS.WebService)wsc.GetDesignTimeWebService(Alvovio.Workflow.Core.Constants.HelpdeskWS);
                        all = new List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus>();
                        DataSet ds = ws.ExecuteQuery("StatusList", 0);
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            // The "id" column must hold a boxed int or the cast throws. A null or
                            // non-string "value" becomes a null name.
                            all.Add(new Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus(((int)row["id"]), row["value"] as string));
                        }
                        // An empty result is raised as an error instead of being returned.
                        if (all.Count <= 0)
                            throw new Exception("BrarezaIncidentMultiStatusPicker editor can not get StatusList values");                        
                    }
                    catch (Exception ex)
                    {
                        LogicBase.Framework.Log4netHelper.Instance.LogError(this.GetType(), ex, "Editor Error");
                        // The new exception keeps the original as its inner exception and prefixes
                        // its message.
                        throw new Exception("editor error - " + ex.Message, ex);
                    }
                }
                return all;
            }
        }

    }
}
