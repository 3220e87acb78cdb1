using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Alvovio.Workflow.Core;

namespace Alvovio.Workflow.Components.ServiceDesk {
    public partial class BrarezaIncidentMultiStatusPicker {

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(378, 124);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.Validated += new System.EventHandler(this.checkedListBox1_Validated);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(-3, 127);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(51, 13);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Select All";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // BrarezaIncidentMultiStatusPicker
            // 
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.checkedListBox1);
            this.Name = "BrarezaIncidentMultiStatusPicker";
            this.Size = new System.Drawing.Size(378, 143);
            this.Load += new System.EventHandler(this.BrarezaIncidentMultiStatusPicker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Its Text is also the select-all state read by linkLabel1_LinkClicked, so the initial
        /// "Select All" matters.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
