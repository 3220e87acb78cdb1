/*
 * Publishes the edited component through BrarezaIncidentStatusHolder.Component while the
 * collection edit panel is open, so status pickers on holder items can reach its web service, and
 * clears it again on dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.PropertySheets.Internals;
using Alvovio.Workflow.Core;

namespace Alvovio.Workflow.Core.DataTypes
{    
    public class BrarezaIncidentStatusCollectionEditor : InPlaceCollectionEditor
    {
        protected override void BringUpEditPanel()
        {
            // This cast throws if the edited instance does not implement IBrarezaWSComponent.
            BrarezaIncidentStatusHolder.Component = (IBrarezaWSComponent)base.Instance;
            base.BringUpEditPanel();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            BrarezaIncidentStatusHolder.Component = null;
        }
    }
}
