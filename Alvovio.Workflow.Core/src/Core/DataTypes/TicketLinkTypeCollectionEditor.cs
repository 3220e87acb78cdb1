namespace Alvovio.Workflow.Core.DataTypes
{
    
    using LogicBase.Core;
    using LogicBase.Core.PropertySheets.Internals;
    

    /// <summary>
    /// Opening the panel publishes this instance for TicketValueHolderPicker; the cast throws if
    /// the instance is not a web-service component.
    /// </summary>
    public class TicketLinkTypeCollectionEditor
        : InPlaceCollectionEditor
    {
        /// <summary>
        /// This method is called to draw the editor window.
        /// Actions are defined in this method. This particular editor
        /// is attached to the ticketlinktype component of the awitap so the
        /// awit that this property belongs to is set. Since the awit belongs to the
        /// component(the component's parent)the awit is available later on for GetDesignTimeWebService
        /// call which is used later on.
        /// </summary>
        protected override void BringUpEditPanel()
        {
            // Must be set before the base call, since the base opens the panel whose pickers read
            // the static component.
            TicketValueHolderComponent.Component = (IBrarezaWSComponent)this.Instance;
            base.BringUpEditPanel();
        }


        /// <summary>
        /// This method is called to dispose the editor window.
        /// The actions carried out in this method need to reversed
        /// changes made in the BringUpEditPanel method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clearing after the base dispose undoes the open step, so a later picker without a
            // component throws instead of using a stale one.
            base.Dispose(disposing);
            TicketValueHolderComponent.Component = null;
        }


    }

    
}
