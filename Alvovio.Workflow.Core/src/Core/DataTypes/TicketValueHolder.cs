using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets.Internals;



namespace Alvovio.Workflow.Core.DataTypes
{
    /// <summary>
    /// Custom data holder to hold a data type from a ticket commonly used as a dropdown.
    /// Priority, Urgency, Impact
    /// This class supports Id - for ChangeProperties to insert, change or delete in the database 
    /// and value is the name associated with it, which will be displayed. 
    /// </summary>

    [Editor(typeof(TicketValueHolderPicker), typeof(System.Drawing.Design.UITypeEditor))]
    [System.Serializable]
    public class TicketValueHolder
    {
        /// <summary>
        /// Id stays -1 when the holder is built empty, and Category holders from the picker also
        /// carry -1 because that query has no id column.
        /// </summary>
        private int id;
        private string value;
        public TicketValueHolder()
        {
            this.id = -1;
            this.value = string.Empty;
        }

        public TicketValueHolder(int id, string value)
        {
            this.id = id;
            this.value = value;
        }

        /// <summary>
        /// The id of the valueholder to be uniquely identified
        /// when fetched from the database
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// The value that will be view
        /// when in the debugger
        /// </summary>
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        /// <summary>
        /// The list box and property grid show this text, so a null value shows as blank.
        /// </summary>
        public override string ToString()
        {
            return value;
        }

        /// <summary>
        /// Holders with the same Id and Value are equal, so the picker's list finds the stored value.
        /// </summary>
        public override bool Equals(object obj)
        {
            TicketValueHolder other = obj as TicketValueHolder;
            return other != null && other.id == id && other.value == value;
        }

        public override int GetHashCode()
        {
            return id;
        }
    }

    /// <summary>
    /// This class provides a static member to access the component and attach a ticketcategory editor to the component
    /// It must be a static member however because the design that utilizes this class is the ticketlinktype member
    /// of the awitap, which doesn't have a component member of the awitap that uses this editor.
    /// Theupside is that there can be only one awitap and the editor is inplaceditor.
    /// </summary>
    public class TicketValueHolderComponent
    {
        /// <summary>
        /// TicketValueHolderComponent.Component
        /// static member of this class to set the ticketlink type component.
        /// This static member is set in the editor for the ticketlink type property
        /// </summary>
        public static IBrarezaWSComponent Component;
        
    }


}
