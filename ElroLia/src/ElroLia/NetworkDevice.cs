/*
 * Models a network device as a BaseResource subclass with one field per data class, each holding
 * either a single object or an array. The parameterless constructor makes an empty instance with a
 * fixed type GUID and the current local time. The ResourceData constructor lets the base class
 * load the data, then fills every field through ServiceHelper, passing a spaced label and the
 * target type. Each property either stores the value and calls setDirty with the property name, or
 * ignores the assignment, so only the loading constructor sets that field. The Add/Remove item
 * methods rebuild an array through ServiceHelper and write it back through the matching property,
 * so the change is marked dirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Serializable marks instances for .NET runtime serialization, so every field below is part of
	/// the serialized state.
	/// </summary>
	[Serializable()]
	public class NetworkDevice : BaseResource
	{
		/// <summary>
		/// Array fields hold repeated data classes and the others hold a single one. All start null
		/// and stay null after the parameterless constructor until a setter or the data constructor
		/// assigns them.
		/// </summary>
		private SNMPHostResources[] _sNMPHostResources;
		private NetworkResourceDetails _networkResourceDetails;
		private IDNetworkDevice _iDNetworkDevice;
		private SNMPNWAdapters[] _sNMPNWAdapters;
		private Comment _comment;
		private SNMPNWNLM[] _sNMPNWNLM;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private SNMPPhysicalEntities[] _sNMPPhysicalEntities;
		private SNMPInterfaces[] _sNMPInterfaces;
		private SNMPStorage[] _sNMPStorage;
		private AccountingInformation _accountingInformation;
		private RackUnits _rackUnits;
		private AssetMergeEvent[] _assetMergeEvent;
		private SNMPChassis[] _sNMPChassis;
		private SNMPNWSettings[] _sNMPNWSettings;
		private SNMPNWServer[] _sNMPNWServer;
		private CostCenterOwnership[] _costCenterOwnership;
		private AMTNetworkInfo _aMTNetworkInfo;
		private SNMPNWSettingsDescriptions[] _sNMPNWSettingsDescriptions;
		private SNMPPrinter[] _sNMPPrinter;
		private Identity _identity;
		private SerialNumber _serialNumber;
		private SNMPNWVolume[] _sNMPNWVolume;
		private SNMPHostDevices[] _sNMPHostDevices;
		private CostItems[] _costItems;
		private SNMPSoftware[] _sNMPSoftware;
		private Manufacturer _manufacturer;
		private SNMPIdentification _sNMPIdentification;
		private SNMPTCPIP[] _sNMPTCPIP;
		private SNMPWin32PrintQueues[] _sNMPWin32PrintQueues;
		private SNMPWin32Shares[] _sNMPWin32Shares;
		private PowerConsumption _powerConsumption;
		private SNMPWin32Services[] _sNMPWin32Services;
		private SNMPNWDiskStorage[] _sNMPNWDiskStorage;
		private SNMPNWPartitions[] _sNMPNWPartitions;
		private SNMPNWPrinters[] _sNMPNWPrinters;


		/// <summary>
		/// Builds a new, unloaded device. Only the type GUID and creation time are set, so every
		/// data-class property reads null until something assigns it.
		/// </summary>
		public NetworkDevice ()
		{	
			// Fixed identifier for this resource type, stored in a base-class field. The data
			// constructor does not assign it itself.
			_resourceTypeGUID = new Guid("d8693313-6eb9-4daf-91fc-9fb352faf30b");
			// DateTime.Now gives local time, not UTC.
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Loads a device from stored data. base(data) runs first, then each field is filled by
		/// label: single-valued classes use PopulateDataClass and repeated ones use
		/// PopulateDataClassArray. Each result is cast to the field type, so a returned object of
		/// another type throws InvalidCastException, while null passes through.
		/// </summary>
		public NetworkDevice(ResourceData data): base(data)
		{
			// The label is the spaced form of the type name, e.g. "SNMP Host Resources" for
			// SNMPHostResources. A new field needs its label and its type passed together the same
			// way.
			_sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(SNMPHostResources));
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails));
			_iDNetworkDevice = (IDNetworkDevice)ServiceHelper.PopulateDataClass(this, "ID Network Device", typeof(IDNetworkDevice));
			_sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(SNMPNWAdapters));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment));
			_sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(SNMPNWNLM));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails));
			_sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(SNMPPhysicalEntities));
			_sNMPInterfaces = (SNMPInterfaces[])ServiceHelper.PopulateDataClassArray(this, "SNMP Interfaces", typeof(SNMPInterfaces));
			_sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(SNMPStorage));
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation));
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent));
			_sNMPChassis = (SNMPChassis[])ServiceHelper.PopulateDataClassArray(this, "SNMP Chassis", typeof(SNMPChassis));
			_sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(SNMPNWSettings));
			_sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(SNMPNWServer));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership));
			_aMTNetworkInfo = (AMTNetworkInfo)ServiceHelper.PopulateDataClass(this, "AMT Network Info", typeof(AMTNetworkInfo));
			_sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(SNMPNWSettingsDescriptions));
			_sNMPPrinter = (SNMPPrinter[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer", typeof(SNMPPrinter));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber));
			_sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(SNMPNWVolume));
			_sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(SNMPHostDevices));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems));
			_sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(SNMPSoftware));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer));
			_sNMPIdentification = (SNMPIdentification)ServiceHelper.PopulateDataClass(this, "SNMP Identification", typeof(SNMPIdentification));
			_sNMPTCPIP = (SNMPTCPIP[])ServiceHelper.PopulateDataClassArray(this, "SNMP TCPIP", typeof(SNMPTCPIP));
			_sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(SNMPWin32PrintQueues));
			_sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(SNMPWin32Shares));
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption));
			_sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(SNMPWin32Services));
			_sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(SNMPNWDiskStorage));
			_sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(SNMPNWPartitions));
			_sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(SNMPNWPrinters));
			// Called once, after every Populate call, with the same resource.
			ServiceHelper.RemoveDataClassesByResource(this); 
		}

		#region Public Properties

		/// <summary>
		/// The setter keeps nothing and raises no setDirty, so assigned values are dropped. This
		/// data changes only through the data constructor.
		/// </summary>
		public SNMPHostResources[] SNMPHostResources
		{
			set { }
			get { return _sNMPHostResources; }
		}
			
		public NetworkResourceDetails NetworkResourceDetails
		{
			// setDirty receives the property name ("NetworkResourceDetails"), not the spaced label
			// used when loading ("Network Resource Details").
			set { _networkResourceDetails = value; setDirty("NetworkResourceDetails");}
			get { return _networkResourceDetails; }
		}
			
		public IDNetworkDevice IDNetworkDevice
		{
			set { }
			get { return _iDNetworkDevice; }
		}
			
		public SNMPNWAdapters[] SNMPNWAdapters
		{
			set { }
			get { return _sNMPNWAdapters; }
		}
			
		public Comment Comment
		{
			set { _comment = value; setDirty("Comment");}
			get { return _comment; }
		}
			
		public SNMPNWNLM[] SNMPNWNLM
		{
			set { }
			get { return _sNMPNWNLM; }
		}
			
		public Audit[] Audit
		{
			set { _audit = value; setDirty("Audit");}
			get { return _audit; }
		}

		/// <summary>
		/// Builds the merged list from the current field via ServiceHelper, then assigns it through
		/// the Audit property rather than the field, so setDirty("Audit") is raised.
		/// ToArray(typeof(Audit)) yields a real Audit[]; plain ToArray() would give object[] and
		/// the cast would throw InvalidCastException.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
			ArrayList al = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])al.ToArray(typeof(Audit));
		}

		/// <summary>
		/// Counterpart of AddAuditItem using ServiceHelper.RemoveItem. The whole array is replaced
		/// with a new one and marked dirty through the property.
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

		/// <summary>
		/// Same merge-then-assign pattern as AddAuditItem, ending in setDirty("OwnershipDetails")
		/// through the property.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList al = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])al.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Removal counterpart, replacing the whole OwnershipDetails array through its setter.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList al = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])al.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Like the other SNMP properties, the setter drops its value.
		/// </summary>
		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			set { }
			get { return _sNMPPhysicalEntities; }
		}
			
		public SNMPInterfaces[] SNMPInterfaces
		{
			set { }
			get { return _sNMPInterfaces; }
		}
			
		public SNMPStorage[] SNMPStorage
		{
			set { }
			get { return _sNMPStorage; }
		}
			
		/// <summary>
		/// Writable single value. Assigning null also stores null and marks the property dirty.
		/// </summary>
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
		/// The setter ignores assignments even though the field is loaded in the data constructor.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			set { }
			get { return _assetMergeEvent; }
		}
			
		public SNMPChassis[] SNMPChassis
		{
			set { }
			get { return _sNMPChassis; }
		}
			
		public SNMPNWSettings[] SNMPNWSettings
		{
			set { }
			get { return _sNMPNWSettings; }
		}
			
		public SNMPNWServer[] SNMPNWServer
		{
			set { }
			get { return _sNMPNWServer; }
		}
			
		/// <summary>
		/// Writable array that also has Add/Remove helpers below.
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership
		{
			set { _costCenterOwnership = value; setDirty("CostCenterOwnership");}
			get { return _costCenterOwnership; }
		}

		/// <summary>
		/// Merges one item into the current array and writes the result back through the property
		/// so "CostCenterOwnership" is marked dirty.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList al = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])al.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Removes one item the same way and replaces the array through the setter.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList al = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])al.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// A single value whose setter, unlike Identity or Manufacturer, ignores assignments.
		/// </summary>
		public AMTNetworkInfo AMTNetworkInfo
		{
			set { }
			get { return _aMTNetworkInfo; }
		}
			
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			set { }
			get { return _sNMPNWSettingsDescriptions; }
		}
			
		public SNMPPrinter[] SNMPPrinter
		{
			set { }
			get { return _sNMPPrinter; }
		}
			
		/// <summary>
		/// Writable: stores the value and marks "Identity" dirty.
		/// </summary>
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
			
		public SNMPNWVolume[] SNMPNWVolume
		{
			set { }
			get { return _sNMPNWVolume; }
		}
			
		public SNMPHostDevices[] SNMPHostDevices
		{
			set { }
			get { return _sNMPHostDevices; }
		}
			
		/// <summary>
		/// Writable array. The helpers below are the item-level way to change it.
		/// </summary>
		public CostItems[] CostItems
		{
			set { _costItems = value; setDirty("CostItems");}
			get { return _costItems; }
		}

		/// <summary>
		/// Merges into _costItems and assigns through CostItems so setDirty runs.
		/// ToArray(typeof(CostItems)) keeps the element type for the cast.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList al = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])al.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Removal counterpart, replacing the whole CostItems array through its setter.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList al = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])al.ToArray(typeof(CostItems));
		}

		public SNMPSoftware[] SNMPSoftware
		{
			set { }
			get { return _sNMPSoftware; }
		}
			
		public Manufacturer Manufacturer
		{
			set { _manufacturer = value; setDirty("Manufacturer");}
			get { return _manufacturer; }
		}
			
		/// <summary>
		/// A single SNMP value whose setter drops assignments, like the SNMP arrays.
		/// </summary>
		public SNMPIdentification SNMPIdentification
		{
			set { }
			get { return _sNMPIdentification; }
		}
			
		public SNMPTCPIP[] SNMPTCPIP
		{
			set { }
			get { return _sNMPTCPIP; }
		}
			
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
		{
			set { }
			get { return _sNMPWin32PrintQueues; }
		}
			
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			set { }
			get { return _sNMPWin32Shares; }
		}
			
		/// <summary>
		/// Writable single value marked dirty as "PowerConsumption".
		/// </summary>
		public PowerConsumption PowerConsumption
		{
			set { _powerConsumption = value; setDirty("PowerConsumption");}
			get { return _powerConsumption; }
		}
			
		public SNMPWin32Services[] SNMPWin32Services
		{
			set { }
			get { return _sNMPWin32Services; }
		}
			
		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			set { }
			get { return _sNMPNWDiskStorage; }
		}
			
		public SNMPNWPartitions[] SNMPNWPartitions
		{
			set { }
			get { return _sNMPNWPartitions; }
		}
			
		/// <summary>
		/// The last SNMP array. Like the others, it is filled only by the data constructor.
		/// </summary>
		public SNMPNWPrinters[] SNMPNWPrinters
		{
			set { }
			get { return _sNMPNWPrinters; }
		}
			
		#endregion
	}
}
