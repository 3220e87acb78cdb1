/*
 * Models an asset resource carrying ten data classes: single objects such as Comment, Identity and
 * Manufacturer, and arrays such as audit, ownership, cost-center and cost rows. The ResourceData
 * constructor fills every field by name from the class data the base constructor stored, then
 * releases that data, so these lookups must stay between the base call and the final removal.
 * Setters record changes with setDirty, and each Add/Remove helper rebuilds its whole array and
 * assigns it through the property.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class Asset : BaseResource
	{
		private Comment _comment;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private CostCenterOwnership[] _costCenterOwnership;
		private Identity _identity;
		private SerialNumber _serialNumber;
		private CostItems[] _costItems;
		private Manufacturer _manufacturer;
		

		/// <summary>
		/// The base default constructor has set Id to Guid.Empty, so the first Id assigned later is
		/// accepted and any different one after that throws.
		/// </summary>
		public Asset()
		{
			_resourceTypeGUID = new Guid("b9ee0ab2-ae0e-4867-bf4c-41d4a382163b");
			// Local time from DateTime.Now; the ResourceData constructor instead takes CreateDate
			// from the stored data.
			CreateDate = DateTime.Now;
		}
		
		public Asset(ResourceData data)
			: base(data)
		{
		    // Each call passes the display name, spaces included, and the target type by name.
		    // Type.GetType with a namespace-qualified but not assembly-qualified name searches
		    // only the calling assembly and mscorlib, and returns null otherwise.
		    _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			 _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			 _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
			 _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			 _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			 _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
			 _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("ElroLia.SerialNumber"));
			 _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			 _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
			 
			// Runs only once all ten lookups above are done.
			ServiceHelper.RemoveDataClassesByResource( this);
		}
		
		
		//*********************BEGIN DATACLASS PROPERTIES WRITING**************************
		public Comment Comment
		{
		    get{ return _comment; }
		    set{
		        _comment = value;
		        // setDirty only sets a Hashtable entry to true. BaseResource.IsDirty answers true
		        // for any name, so these marks are not read back through it.
		        setDirty("Comment");
		    }
		} 	
		
		public Audit[] Audit
		{
		    get{ return _audit; }
		    set{
		        _audit = value;
		        setDirty("Audit");
		    }
		} 	
		
		public void AddAuditItem( Audit audit)
		{
			// MergeItems returns an ArrayList with the new entry combined into the current array,
			// and ToArray(typeof(Audit)) turns it into a typed array.
			ArrayList items = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			// The cast is required because ArrayList.ToArray(Type) is declared to return Array; an
			// element of another type would make ToArray throw InvalidCastException.
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public OwnershipDetails[] OwnershipDetails
		{
		    get{ return _ownershipDetails; }
		    set{
		        _ownershipDetails = value;
		        setDirty("OwnershipDetails");
		    }
		} 	
		
		public void AddOwnershipDetailsItem( OwnershipDetails ownershipDetails)
		{
			ArrayList items = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			// Going through the OwnershipDetails property, not the field, is what records the
			// change as dirty.
			this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
		}
		
		public void RemoveOwnershipDetailsItem( OwnershipDetails ownershipDetails)
		{
			ArrayList items = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
		}
		
		public AccountingInformation AccountingInformation
		{
		    get{ return _accountingInformation; }
		    set{
		        _accountingInformation = value;
		        setDirty("AccountingInformation");
		    }
		} 	
		
		public AssetMergeEvent[] AssetMergeEvent
		{
		    get{ return _assetMergeEvent; }
		    set{
		    }
		} 	
		
		public CostCenterOwnership[] CostCenterOwnership
		{
		    get{ return _costCenterOwnership; }
		    set{
		        _costCenterOwnership = value;
		        setDirty("CostCenterOwnership");
		    }
		} 	
		
		public void AddCostCenterOwnershipItem( CostCenterOwnership costCenterOwnership)
		{
			ArrayList items = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
		}
		
		public void RemoveCostCenterOwnershipItem( CostCenterOwnership costCenterOwnership)
		{
			ArrayList items = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			// Removing stores a newly allocated array, so any reference a caller held to the
			// earlier array is not changed.
			this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
		}
		
		public Identity Identity
		{
		    get{ return _identity; }
		    set{
		        _identity = value;
		        setDirty("Identity");
		    }
		} 	
		
		public SerialNumber SerialNumber
		{
		    get{ return _serialNumber; }
		    set{
		        _serialNumber = value;
		        setDirty("SerialNumber");
		    }
		} 	
		
		public CostItems[] CostItems
		{
		    get{ return _costItems; }
		    set{
		        _costItems = value;
		        setDirty("CostItems");
		    }
		} 	
		
		public void AddCostItemsItem( CostItems costItems)
		{
			ArrayList items = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
		}
		
		public void RemoveCostItemsItem( CostItems costItems)
		{
			ArrayList items = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
		}
		
		public Manufacturer Manufacturer
		{
		    get{ return _manufacturer; }
		    set{
		        _manufacturer = value;
		        setDirty("Manufacturer");
		    }
		} 	
		//*********************END DATACLASS PROPERTIES WRITING**************************
	}
}
