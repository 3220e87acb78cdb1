/*
 * Models a network printer the same way as other resources: a BaseResource subclass whose fields
 * hold single or repeated data classes. An instance is either created empty with a fixed type GUID
 * and local creation time, or loaded from ResourceData by label through ServiceHelper. Every
 * property except AssetMergeEvent stores its value and calls setDirty with the property name;
 * AssetMergeEvent ignores assignments. Audit, OwnershipDetails, CostCenterOwnership and CostItems
 * also have Add/Remove methods that rebuild the array through ServiceHelper and write it back
 * through the property, so the change is marked dirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable()]
	public class NetworkPrinter : BaseResource
	{
		
		/// <summary>
		/// All fields start null and stay null after the parameterless constructor until a setter
		/// or the data constructor fills them.
		/// </summary>
		private NetworkResourceDetails _networkResourceDetails;
		private Comment _comment;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private AccountingInformation _accountingInformation;
		private RackUnits _rackUnits;
		private AssetMergeEvent[] _assetMergeEvent;
		private CostCenterOwnership[] _costCenterOwnership;
		private IDNetworkPrinter _iDNetworkPrinter;
		private Identity _identity;
		private SerialNumber _serialNumber;
		private CostItems[] _costItems;
		private Manufacturer _manufacturer;
		private PowerConsumption _powerConsumption;


		/// <summary>
		/// Builds an unloaded printer with only the type GUID and creation time set. Every
		/// data-class property reads null.
		/// </summary>
		public NetworkPrinter ()
		{	
			// Fixed type identifier for printers, distinct from the network device one. The data
			// constructor does not assign it itself.
			_resourceTypeGUID = new Guid("8e4f62f4-948c-4071-87a0-f39edffa9795");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// base(data) runs first, then each field is filled by its spaced label and cast to its
		/// type, using the array variant for repeated classes.
		/// </summary>
		public NetworkPrinter(ResourceData data): base(data)
		{
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails));
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation));
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership));
			_iDNetworkPrinter = (IDNetworkPrinter)ServiceHelper.PopulateDataClass(this, "ID Network Printer", typeof(IDNetworkPrinter));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer));
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption));
			// Called once, after every Populate call, with the same resource.
			ServiceHelper.RemoveDataClassesByResource(this); 
		}

		#region Public Properties

		public NetworkResourceDetails NetworkResourceDetails
		{
			// setDirty takes the property name, not the load label "Network Resource Details".
			set { _networkResourceDetails = value; setDirty("NetworkResourceDetails");}
			get { return _networkResourceDetails; }
		}
			
		public Comment Comment
		{
			set { _comment = value; setDirty("Comment");}
			get { return _comment; }
		}
			
		public Audit[] Audit
		{
			set { _audit = value; setDirty("Audit");}
			get { return _audit; }
		}

		/// <summary>
		/// Merges via ServiceHelper and assigns through the Audit property so setDirty("Audit")
		/// runs. ToArray(typeof(Audit)) is what makes the Audit[] cast valid.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
			ArrayList al = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])al.ToArray(typeof(Audit));
		}

		/// <summary>
		/// Removal counterpart, replacing the whole array through the setter.
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
			ArrayList al = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])al.ToArray(typeof(Audit));
		}

		public OwnershipDetails[] OwnershipDetails
		{
			set { _ownershipDetails = value; setDirty("OwnershipDetails");}
			get { return _ownershipDetails; }
		}

		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList al = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])al.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList al = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])al.ToArray(typeof(OwnershipDetails));
		}

		public AccountingInformation AccountingInformation
		{
			set { _accountingInformation = value; setDirty("AccountingInformation");}
			get { return _accountingInformation; }
		}
			
		public RackUnits RackUnits
		{
			set { _rackUnits = value; setDirty("RackUnits");}
			get { return _rackUnits; }
		}
			
		/// <summary>
		/// The setter ignores assignments, so this array comes only from the data constructor.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			set { }
			get { return _assetMergeEvent; }
		}
			
		public CostCenterOwnership[] CostCenterOwnership
		{
			set { _costCenterOwnership = value; setDirty("CostCenterOwnership");}
			get { return _costCenterOwnership; }
		}

		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList al = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])al.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList al = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])al.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Writable here: it stores the value and marks "IDNetworkPrinter" dirty.
		/// </summary>
		public IDNetworkPrinter IDNetworkPrinter
		{
			set { _iDNetworkPrinter = value; setDirty("IDNetworkPrinter");}
			get { return _iDNetworkPrinter; }
		}
			
		public Identity Identity
		{
			set { _identity = value; setDirty("Identity");}
			get { return _identity; }
		}
			
		public SerialNumber SerialNumber
		{
			set { _serialNumber = value; setDirty("SerialNumber");}
			get { return _serialNumber; }
		}
			
		public CostItems[] CostItems
		{
			set { _costItems = value; setDirty("CostItems");}
			get { return _costItems; }
		}

		/// <summary>
		/// Merges one item into _costItems and writes the new array back through CostItems so the
		/// change is marked dirty.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList al = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])al.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Removes one item and replaces the array through the setter the same way.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList al = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])al.ToArray(typeof(CostItems));
		}

		public Manufacturer Manufacturer
		{
			set { _manufacturer = value; setDirty("Manufacturer");}
			get { return _manufacturer; }
		}
			
		/// <summary>
		/// Writable single value; assigning null also marks it dirty.
		/// </summary>
		public PowerConsumption PowerConsumption
		{
			set { _powerConsumption = value; setDirty("PowerConsumption");}
			get { return _powerConsumption; }
		}
			
		#endregion
	}
}
