/*
 * Models a stock room resource with three list sections: audit entries, stock order details and
 * consumables in stock. The data constructor reads each section out of a ResourceData through
 * ServiceHelper, then calls RemoveDataClassesByResource once all three are read. Each section is
 * exposed through a property whose setter records the change with setDirty. The Add and Remove
 * helpers rebuild the array and assign it through that property, so the change is recorded every
 * time.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Serializable, so every section type held in these fields must be serializable too for an
	/// instance to serialize.
	/// </summary>
	[Serializable]
	public class StockRoom : BaseResource
	{
		private Audit[] _audit;
		private StockOrderDetails[] _stockOrderDetails;
		private ConsumablesInStock[] _consumablesInStock;

		public StockRoom()
		{
			// Only the parameterless constructor sets the inherited type GUID and the local
			// creation time here; the data constructor leaves both to BaseResource.
			_resourceTypeGUID = new Guid("8824f100-7431-49f1-995b-ae8ac3f7f6fc");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Loads each section by its display name ("Stock Order Details", with spaces) and its type
		/// by full name. Renaming a section class or the ElroLia namespace breaks the Type.GetType
		/// lookup without a compile error.
		/// </summary>
		public StockRoom(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_stockOrderDetails = (StockOrderDetails[])ServiceHelper.PopulateDataClassArray(this, "Stock Order Details", Type.GetType("ElroLia.StockOrderDetails"));
			_consumablesInStock = (ConsumablesInStock[])ServiceHelper.PopulateDataClassArray(this, "Consumables In Stock", Type.GetType("ElroLia.ConsumablesInStock"));
			// Runs after all three section reads; new section reads belong above it to keep that
			// order.
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit
		{
			get { return _audit; }
			set {
				_audit = value;
				setDirty("Audit");
			}
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// The setter is used rather than the field so setDirty records the change; ToArray
			// also yields a new array, so arrays handed out earlier keep their old contents.
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}






		public StockOrderDetails[] StockOrderDetails
		{
			get { return _stockOrderDetails; }
			set {
				_stockOrderDetails = value;
				setDirty("StockOrderDetails");
			}
		}

		public void AddStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_stockOrderDetails, stockOrderDetails);
			this.StockOrderDetails = (StockOrderDetails[]) list.ToArray(typeof(StockOrderDetails));
		}

		public void RemoveStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_stockOrderDetails, stockOrderDetails);
			this.StockOrderDetails = (StockOrderDetails[]) list.ToArray(typeof(StockOrderDetails));
		}






		public ConsumablesInStock[] ConsumablesInStock
		{
			get { return _consumablesInStock; }
			set {
				_consumablesInStock = value;
				setDirty("ConsumablesInStock");
			}
		}

		public void AddConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.MergeItems(_consumablesInStock, consumablesInStock);
			this.ConsumablesInStock = (ConsumablesInStock[]) list.ToArray(typeof(ConsumablesInStock));
		}

		public void RemoveConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.RemoveItem(_consumablesInStock, consumablesInStock);
			this.ConsumablesInStock = (ConsumablesInStock[]) list.ToArray(typeof(ConsumablesInStock));
		}
	}
}
