/*
 * A property-sheet editor that shows every incident status as a check box and stores the checked
 * ones as a BrarezaIncidentStatus array on one property of the edited object. Init records the
 * object and property, and Load and PropertyChangedOutsideEditor call RefreshValue, which copies
 * the stored array into CurrentStatusList and rebuilds the boxes from AllStatusList. Leaving the
 * list after ticking boxes, or clicking the select-all link, calls UpdateObject, which maps
 * checked text back to statuses, writes a new array and raises PropertyChanged. The link's text
 * doubles as its mode, so the handlers keep it in step with the boxes.
 */
using System.Collections.Generic;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Alvovio.Workflow.Core;

namespace Alvovio.Workflow.Components.ServiceDesk
{
    public partial class BrarezaIncidentMultiStatusPicker : System.Windows.Forms.UserControl, LogicBase.Core.PropertySheets.IEditor
	{
        /// <summary>
        /// component is non-null only when the edited instance implements IBrarezaWSComponent.
        /// UpdateObject writes the property back only in that case.
        /// </summary>
        IBrarezaWSComponent component;
        object instance;
        System.Reflection.PropertyInfo propertyInfo;
		public BrarezaIncidentMultiStatusPicker()
		{
			InitializeComponent();
		}

		#region IEditor Members

        #region IEditor members
        public bool HandlesUITypeEditors
        {
            get { return true; }
        }

        /// <summary>
        /// Must run before the control loads, because RefreshValue reads the property through these
        /// fields.
        /// </summary>
        public void Init(object instance, System.Reflection.PropertyInfo propertyInfo)
        {
            this.instance = instance;
            component = instance as IBrarezaWSComponent;
            
            this.propertyInfo = propertyInfo;
        }

        /// <summary>
        /// The stored array is copied into a new list, so ticking boxes does not touch the stored
        /// value until UpdateObject writes a fresh array. A null stored value leaves
        /// CurrentStatusList as it was, and if that is still null, every box shows unchecked.
        /// </summary>
        private void RefreshValue()
        {
            object val = propertyInfo.GetValue(instance, null);
            // The value is expected to be a BrarezaIncidentStatus array; for any other type the
            // as-cast gives null, which the List constructor rejects.
            if (val != null)
                CurrentStatusList = new List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus>(val as Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus[]);

            if (CurrentStatusList == null)
            {
                SetAllUnChecked();
                this.linkLabel1.Text = "Select All";
            }
            else
            {
                SetCurrentStates();
            }
        }

        private void BrarezaIncidentMultiStatusPicker_Load(object sender, System.EventArgs e)
        {
            RefreshValue();
        }

        /// <summary>
        /// Rebuilds the boxes in AllStatusList order, checking each one whose Id appears in
        /// CurrentStatusList. With four statuses all stored, the link reads Unselect All; with none
        /// stored, it reads Select All; with two of four, it keeps its previous text. With zero
        /// items both tests hold, and the second wins with Select All.
        /// </summary>
        private void SetCurrentStates()
        {
            
            this.checkedListBox1.Items.Clear();
            if (CurrentStatusList != null)
            {
                foreach (Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus st in AllStatusList)
                {
                    if (IsCurrentStatus(st))
                        checkedListBox1.Items.Add(st.Value, true);
                    else
                        checkedListBox1.Items.Add(st.Value, false);
                }
            }
            if (checkedListBox1.Items.Count == checkedListBox1.CheckedItems.Count)
                this.linkLabel1.Text = "Unselect All";
            if (checkedListBox1.CheckedItems.Count == 0)
                this.linkLabel1.Text = "Select All";
        }

        /// <summary>
        /// Matches on Id alone, so a stored status whose Value differs from the listed one still
        /// counts as current.
        /// </summary>
        private bool IsCurrentStatus(Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus st)
        {
            foreach (Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus cu in CurrentStatusList)
            {
                if (cu.Id.Equals(st.Id))
                    return true;
            }
            return false;
        }

        private void SetAllChecked()
        {
            this.checkedListBox1.Items.Clear();
            if (AllStatusList != null)
            {
                foreach (Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus st in AllStatusList)
                {
                    checkedListBox1.Items.Add(st.Value, true);
                }
            }
        }

        private void SetAllUnChecked()
        {
            this.checkedListBox1.Items.Clear();
            if (AllStatusList != null)
            {
                foreach (Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus st in AllStatusList)
                {
                    checkedListBox1.Items.Add(st.Value, false);
                }
            }
        }

        /// <summary>
        /// Each checked item's text is compared with every status Value, so two statuses sharing
        /// one Value are both added when that box is checked. A new array is written back and
        /// PropertyChanged is raised only when the edited object implements IBrarezaWSComponent;
        /// otherwise only CurrentStatusList changes.
        /// </summary>
        private void UpdateObject()
        {
            if (CurrentStatusList != null)
                CurrentStatusList.Clear();
            else
                CurrentStatusList = new List<Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus>();
            foreach (object o in checkedListBox1.CheckedItems)
            {
                foreach (Alvovio.Workflow.Core.DataTypes.BrarezaIncidentStatus status in AllStatusList)
                {
                    if (status.Value.Equals(checkedListBox1.GetItemText(o)))
                        CurrentStatusList.Add(status);
                }
            }

            if (component != null)
            {
                propertyInfo.SetValue(instance, CurrentStatusList.ToArray(), null);
                OnPropertyChanged(new PropertyChangedEventArgs(propertyInfo.Name));
            }
        }

        public System.Windows.Forms.Control EditorControl
        {
            get { return (this); }
        }
        PropertyChangedEventHandler specializedHandlesOnly;
        /// <summary>
        /// Add and remove are synchronized on this control, so concurrent subscriptions cannot lose
        /// a handler during the combine.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.specializedHandlesOnly = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(this.specializedHandlesOnly, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.specializedHandlesOnly = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(this.specializedHandlesOnly, value);
            }
        }
        private void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.specializedHandlesOnly != null)
            {
                this.specializedHandlesOnly(this, e);
            }
        }

        #endregion

		public void PropertyChangedOutsideEditor()
		{
            RefreshValue();
		}

		#endregion

        /// <summary>
        /// The link text picks the action and then flips to the other mode, and the new state is
        /// written at once.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (this.linkLabel1.Text == "Select All")
            {
                SetAllChecked();
                this.linkLabel1.Text = "Unselect All";
            }else
                if (this.linkLabel1.Text == "Unselect All")
                {
                    SetAllUnChecked();
                    this.linkLabel1.Text = "Select All";
                }
            UpdateObject();
        }

        /// <summary>
        /// Single ticks are saved only when the list loses focus and validates, not on each click.
        /// </summary>
        private void checkedListBox1_Validated(object sender, System.EventArgs e)
        {
            UpdateObject();
        }

	}
}
