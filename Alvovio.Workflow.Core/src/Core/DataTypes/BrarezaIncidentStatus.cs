using System.ComponentModel;
using System.Drawing.Design;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Alvovio.Workflow.Core;

namespace Alvovio.Workflow.Core.DataTypes
{
    /// <summary>
    /// Id is the identity used for matching in the multi-status picker. Value is the display text
    /// and is returned by ToString.
    /// </summary>
    [Serializable]
    [EditorAttribute(typeof(BrarezaIncidentStatusPicker), typeof(System.Drawing.Design.UITypeEditor))]
    public class BrarezaIncidentStatus
    {
        private int id;
        private string value;

        public BrarezaIncidentStatus()
        {
            // -1 marks a status that has not been set.
            id = -1;
            value = String.Empty;
        }

        public BrarezaIncidentStatus(int id, string value)
        {
            this.id = id;
            this.value = value;
        }

        public int Id
        {
            get { return id; }
            set { id = value;}
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public override string ToString()
        {
            return value;
        }

        /// <summary>
        /// Statuses with the same Id and Value are equal, so a picker's list finds the stored value.
        /// </summary>
        public override bool Equals(object obj)
        {
            BrarezaIncidentStatus other = obj as BrarezaIncidentStatus;
            return other != null && other.id == id && other.value == value;
        }

        public override int GetHashCode()
        {
            return id;
        }
    }

    /// <summary>
    /// The static Component is shared by every holder and editor in the process.
    /// BrarezaIncidentStatusCollectionEditor sets it while its edit panel is in use.
    /// </summary>
    public class BrarezaIncidentStatusHolder
    {
        public static Alvovio.Workflow.Core.IBrarezaWSComponent Component;
        BrarezaIncidentStatus status;

        [EditorAttribute(typeof(BrarezaIncidentStatusPicker), typeof(System.Drawing.Design.UITypeEditor))]
        public BrarezaIncidentStatus IncidentStatus
        {
            get { return status; }
            set { status = value; }
        }

    }
    /// <summary>
    /// Data handler for BrarezaIncidentStatus
    /// </summary>
    public class Handler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
    {
        #region overridable members
        /// <summary>
        /// method to create new instance
        /// </summary>
        public override object CreateNew(bool array)
        {
            if (array)
                return (new BrarezaIncidentStatus[] { });
            else
                return (new BrarezaIncidentStatus());
        }
        public override Type DataType
        {
            get
            {
                return typeof(BrarezaIncidentStatus);
            }
        }

        protected override bool CanConvertFrom(System.Type type)
        { return false; }

        #endregion
    }
}
