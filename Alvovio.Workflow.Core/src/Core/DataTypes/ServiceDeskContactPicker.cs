/*
 * A drop-down editor for ServiceDeskContact properties on IBrarezaWSComponent objects: it runs the
 * contact list query on the component's helpdesk web service, fills a list box with the resulting
 * contacts and returns the one picked. A stored contact is preselected through Equals on its id,
 * and picking an item closes the drop-down through the editor service kept in a field.
 */
namespace Alvovio.Workflow.Core.DataTypes
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System;

    public class ServiceDeskContactPicker : UITypeEditor
    {

        private IWindowsFormsEditorService edSvc = null;

        public ServiceDeskContactPicker()
            : base()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.DropDown;
            return base.GetEditStyle(context);
        }

        /// <summary>
        /// There is no holder fallback here, so the edited object itself must implement
        /// IBrarezaWSComponent. A missing context, instance, provider or editor service returns the
        /// value untouched; any failure is logged and rethrown wrapped.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                if (context != null && context.Instance != null && provider != null)
                {
                    if (context.PropertyDescriptor.PropertyType == typeof(ServiceDeskContact) && context.Instance is IBrarezaWSComponent)
                    {
                        edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                        if (edSvc != null)
                        {
                            ListBox lBox = new ListBox();
                            HelpdeskWS.WebService ws = (HelpdeskWS.WebService)(context.Instance as IBrarezaWSComponent).GetDesignTimeWebService(Constants.HelpdeskWS);
                            DataSet ds = ws.ExecuteQuery("ContactList", Int16.MaxValue);
                            // GetServiceDeskContact casts each column directly, so a null cell in
                            // the query result fails here and surfaces as an editor error.
                            lBox.Items.AddRange(ServiceDeskContact.GetServiceDeskContact(ds));
                            lBox.Invalidate();
                            if (value != null)
                            {
                                try
                                {
                                    lBox.SelectedItem = value;
                                }
                                catch
                                { }
                            }
                            // Hooked after the preselection, so setting the stored contact does
                            // not fire the close handler.
                            lBox.SelectedValueChanged += SelectedChanged;
                            // Blocks until the drop-down closes.
                            edSvc.DropDownControl(lBox);
                            // If nothing was chosen, SelectedItem is null, and the stored value
                            // is kept.
                            if (lBox.SelectedItem != null)
                                value = lBox.SelectedItem;
                        }
                    }
                    else
                    {
                        throw new Exception("ServiceDeskContactPicker editor can only be placed to edit BrarezaIncidentStatus in IBrarezaWSComponent");
                    }
                }
                return value;
            }
            catch (Exception ex)
            {
                LogicBase.Framework.Log4netHelper.Instance.LogError(this.GetType(), ex, "Editor Error");
                throw new Exception("editor error - " + ex.Message, ex);
            }
        }

        // Handle the SelectedValueChanged event for the ListBox control.
        private void SelectedChanged(object sender, System.EventArgs e)
        {
            // If the ListBox control and the editing service are present,
            // close the drop-down portion of the editor.
            if (edSvc != null)
                edSvc.CloseDropDown();
        }
    }
}
