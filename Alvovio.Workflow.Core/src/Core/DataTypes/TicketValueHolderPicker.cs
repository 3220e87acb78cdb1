/*
 * Shows a drop-down list of ticket field choices in the property grid and returns the picked
 * TicketValueHolder. EditValue checks the property type and its owner, then finds the helpdesk web
 * service through the edited component or through the static TicketValueHolderComponent.Component.
 * It chooses a query by the property's display name and fills a ListBox from the result. It
 * preselects the current value and blocks in DropDownControl until SelectedChanged closes the
 * list.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;

using LogicBase.Framework;
using Alvovio.Workflow.Core.HelpdeskWS;
using System.Data;

namespace Alvovio.Workflow.Core.DataTypes
{
    public class TicketValueHolderPicker : UITypeEditor
    {
        /// <summary>
        /// Built on the first lookup for each picker instance. Unlike ValueConverter's table, this
        /// one limits Category to status 'a' and has an entry for TicketLinkType.
        /// </summary>
        Hashtable queries;
        static private Log log = new Log("TicketValueHolderPicker");
        private IWindowsFormsEditorService edSvc = null;

        public TicketValueHolderPicker() : base() { }

        private string GetQueryForValue(string  value)
        {
            if (queries == null)
            {
                queries = new Hashtable();
               
                queries.Add("Priority", "PriorityList");
                queries.Add("Urgency", "UrgencyList");
                queries.Add("Impact", "ImpactList");
                queries.Add("Category", "select * from workitem_category_tree where status = 'a'");
                queries.Add("Status", "StatusList");
                queries.Add("Type", "TypeList");
                queries.Add("AssignedWorker", "select worker_id, worker_name from worker_only_view where worker_status ='a'");
                queries.Add("AssignedOwner", "select worker_id, worker_name from worker_only_view where worker_status ='a'");
                queries.Add("TicketLinkType", "select id,value from workitem_link_type_lookup where status = 'a'");

            }
            // Returns null for a display name that has no entry.
            return queries[value] as string;

        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // A drop-down is offered only when there is an edited object; otherwise the base style
            // applies.
            if(context != null && context.Instance != null )
                return UITypeEditorEditStyle.DropDown;
            return base.GetEditStyle(context);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                if (context != null && context.Instance != null && provider != null)
                {
                    //In this editor, the supported type is TicketValueHolder. Instance 
                    // should be IBrarezaWSComponent or TicketValueHolderComponent
                    if (!(context.PropertyDescriptor.PropertyType == typeof(TicketValueHolder) &&
                        (context.Instance is IBrarezaWSComponent || context.Instance is TicketValueHolderComponent))
                        )
                        throw new Exception("TicketValueHolderPicker editor can only be used to edit TicketValueHolder in IBrarezaWSComponent or TicketValueHolderComponent");

                    // Kept in a field rather than a local variable so that SelectedChanged can
                    // close the drop-down.
                    edSvc = (IWindowsFormsEditorService)
                     provider.GetService(typeof(IWindowsFormsEditorService));

                    if (edSvc != null)
                    {
                        //create a new listbox
                        ListBox lb = new ListBox();
                        lb.Width = 300;

                        //get the component for the web service
                        IBrarezaWSComponent component = context.Instance as IBrarezaWSComponent;
                        // Falls back to the static component when the instance is a
                        // TicketValueHolderComponent, which offers no web service of its own.
                        if (component == null)
                            component = TicketValueHolderComponent.Component;
                        if (component == null)
                            throw new Exception("TicketLinkTypePicker editor can not get IBrarezaWSComponent component");

                        //get the web service from the component
                        WebService wHelpdesk = (WebService)component.GetDesignTimeWebService(Constants.HelpdeskWS);

                        //get the type of the property
                        string type = context.PropertyDescriptor.DisplayName;

                        if (log.IsDebugEnabled)
                        {
                            log.LogDebug(this, "Returning data for property: " + type);
                        }
                        string query = GetQueryForValue(type);
                        if (query == null)
                            throw new Exception("TicketPropertyConverter editor can not find query for Property type : " + type);


                        //execute the query and fill the list box depending on the type of the property
                        //for Worker query the column names are different
                        DataSet resultSet = wHelpdesk.ExecuteQuery(query, Int16.MaxValue);
                        // Worker rows are read from every table through worker_id and worker_name.
                        // For Category and for all remaining types, only the first table is read.
                        if (type == "AssignedWorker" || type == "AssignedOwner")
                        {
                            foreach (DataTable dt in resultSet.Tables)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    lb.Items.Add(new TicketValueHolder((int)dr["worker_id"], dr["worker_name"] as string));
                                }
                            }
                        }
                        else if (type == "Category")
                        {
                            foreach (DataRow dr in resultSet.Tables[0].Rows)
                            {
                                // Category holders carry -1 as their id. Preselection below uses
                                // TicketValueHolder.Equals, which compares both id and text, so a
                                // stored category is found only if its id is also -1.
                                lb.Items.Add(new TicketValueHolder(-1, dr["value"] as string));
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in resultSet.Tables[0].Rows)
                            {
                                lb.Items.Add(new TicketValueHolder((int)dr["id"], dr["value"] as string));
                            }
                        }

                        if (value != null)
                        {
                            try
                            {
                                // Setting a value not in the list is ignored so the drop-down
                                // still opens.
                                lb.SelectedItem = value;
                            }
                            catch
                            {
                            }
                        }

                        // The handler is attached after preselection, so setting SelectedItem
                        // above does not call CloseDropDown. From this point, the first change of
                        // selection closes the list.
                        lb.SelectedValueChanged += new EventHandler(SelectedChanged);
                        lb.Invalidate();
                        // Blocks until the drop-down closes, either through a pick or because the
                        // user dismisses it.
                        edSvc.DropDownControl(lb);

                        // Cancelling without a pick keeps the stored value.
                        if (lb.SelectedItem != null)
                            value = lb.SelectedItem;
                    }
                }
                if (log.IsDebugEnabled)
                {
                    log.LogDebug(this, "Returning value is: " + value);
                }
                // The incoming value comes back unchanged when the context, instance or provider
                // is missing, or when no editor service is found.
                return value;
            }
            catch (Exception ex)
            {
                // Every failure, including the type check and a missing query, is logged and then
                // rethrown inside a new exception that keeps the original as its inner exception.
                LogicBase.Framework.Log4netHelper.Instance.LogError(typeof(TicketValueHolderPicker),
                ex, "Editor Error", null);
                throw new Exception("Editor Error.", ex);
            }
        }

        private void SelectedChanged(object sender, EventArgs e)
        {
            // Uses the service saved by the most recent EditValue call.
            if (edSvc != null)
                edSvc.CloseDropDown();
        }
    }
}
