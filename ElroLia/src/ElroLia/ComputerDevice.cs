/*
 * Models one resource type whose only own data is an Audit list. The data constructor fills the
 * list from the record's Audit class. The add and remove helpers rebuild the list and write it
 * back through the setter so that setDirty sees the change.
 */
using System;
using System.Collections;



using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;

using LogicBase.Core;

namespace ElroLia
{
    [Serializable]
    public class ComputerDevice : BaseResource
    {
        /// <summary>
        /// Stays null for an instance made with the parameterless constructor until something
        /// assigns it.
        /// </summary>
        Audit[] _audit
        ;

        public ComputerDevice()
        {
            this._resourceTypeGUID = new global::System.Guid("{82145175-8747-4630-822c-1083a64ccbb3}");
            this.CreateDate = global::System.DateTime.Now;

        }

        public ComputerDevice(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
            : base(data)
        {
            this._audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
            ServiceHelper.RemoveDataClassesByResource(this);
        }


        public Audit[] Audit
        {
            get
            {
                // Returns the stored array itself, so editing its elements in place does not call
                // setDirty.
                return this._audit;
            }
            set
            {
                this._audit = value;
                setDirty("Audit");
            }
        }

        public void AddAuditItem(Audit audit)
        {
                    // Merges the items and adds the new item info to the Array
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));
        }

        public void RemoveAuditItem(Audit audit)
        {
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));
        }
    }
}
