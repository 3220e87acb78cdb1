/*
 * A drop-down editor for single BrarezaIncidentStatus properties: it asks the component's helpdesk
 * web service for the status list, shows it in a list box and returns the chosen status. The
 * component comes from the edited object itself or, for BrarezaIncidentStatusHolder items, from
 * the static Component that the collection editor sets. Choosing an item closes the drop-down
 * through the editor service held in a field.
 */
namespace Alvovio.Workflow.Core.DataTypes
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System;

    public class BrarezaIncidentStatusPicker : UITypeEditor
    {

        private IWindowsFormsEditorService edSvc = null;

        public BrarezaIncidentStatusPicker()
            : base()
        {
        }

        /// <summary>
        /// A drop-down is offered only when there is an object being edited; otherwise the base
        /// style applies.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.DropDown;
            return base.GetEditStyle(context);
        }

        /// <summary>
        /// Returns the value unchanged when the context, instance or provider is missing or when no
        /// editor service is available. Every failure, including the type check below, is logged
        /// and rethrown wrapped with an editor error prefix.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            
            try
            {
                if (context != null && context.Instance != null && provider != null)
                {
                    if (context.PropertyDescriptor.PropertyType == typeof(BrarezaIncidentStatus) 
                        && (context.Instance is IBrarezaWSComponent || context.Instance is BrarezaIncidentStatusHolder))
                    {
                        // Kept in a field so that SelectedChanged can close the drop-down.
                        edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                        if (edSvc != null)
                        {
                            IBrarezaWSComponent comp = context.Instance as IBrarezaWSComponent;
                            if (comp == null)
                                comp = BrarezaIncidentStatusHolder.Component;
                            if (comp == null)
                                throw new Exception("BrarezaIncidentStatusPicker editor can not get IBrarezaWSComponent component");
                            ListBox lBox = new ListBox();
                            Alvovio.Workflow.Core.HelpdeskWS.WebService ws = (Alvovio.Workflow.Core.HelpdeskWS.WebService)comp.GetDesignTimeWebService(Alvovio.Workflow.Core.Constants.HelpdeskWS);
                            // Each row must hold an int in id and text in value; any other id type
                            // fails the cast and ends up in the wrapped error.
                            DataSet ds = ws.ExecuteQuery("StatusList", 0);                            
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                lBox.Items.Add(new Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus(((int)row["id"]), row["value"] as string));
                            }
                            if (value != null)
                            {
                                // The list holds newly built status objects; a stored value equal to
                                // one of them is selected. Otherwise nothing is selected, and any
                                // exception is ignored.
                                try
                                {
                                    lBox.SelectedItem = value;
                                }
                                catch
                                { }
                            }
                            // Attached after the initial selection, so setting the stored value
                            // does not fire the close handler.
                            lBox.SelectedValueChanged += SelectedChanged;
                            // Blocks until the drop-down closes, either on a selection change or
                            // when the user dismisses it.
                            edSvc.DropDownControl(lBox);
                            // If nothing was chosen, SelectedItem is null, and the stored value
                            // is kept.
                            if (lBox.SelectedItem != null)
                                value = lBox.SelectedItem;
                        }
                    }
                    else
                    {
                        throw new Exception("BrarezaIncidentStatusPicker editor can only be used to edit BrarezaIncidentStatus in IBrarezaWSComponent or BrarezaIncidentStatusHolder");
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
