// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns/ItemManagementService.asmx. Wire names: the Guid-typed calls arrive as <Op>X, the string-typed ones as <Op>.
using System;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;

namespace NotificationServer
{
	[WebService(Namespace = Store.NS)]
	[WebServiceBinding(Name = "ItemManagementServiceSoap", Namespace = Store.NS)]
	public class ItemManagementService : WebService
	{
		[WebMethod] public void ImportItemXmlString(string xml) { Store.FromXml(xml); }
		[WebMethod] public void ImportItemXmlFile(string sourceFile) { Store.FromXml(File.ReadAllText(sourceFile)); }
		[WebMethod]
		public void ImportItemXmlFiles(string sourceDirectory)
		{
			foreach (string f in Directory.GetFiles(sourceDirectory, "*.xml").OrderBy(f => f)) ImportItemXmlFile(f);
		}

		[WebMethod] public string ExportItemXmlString(string itemGuid) { return Store.ToXml(Store.Get(itemGuid)); }
		[WebMethod] public string ExportItemXmlStringX(Guid itemGuid) { return ExportItemXmlString(itemGuid.ToString()); }

		[WebMethod] public void ExportItemXml(string itemGuid, string outputFile) { File.WriteAllText(outputFile, ExportItemXmlString(itemGuid)); }
		[WebMethod] public void ExportItemXmlX(Guid itemGuid, string outputFile) { ExportItemXml(itemGuid.ToString(), outputFile); }

		/// <summary>AddRemove true adds the attribute(s), false removes them.</summary>
		[WebMethod]
		public void SetItemAttributes(string itemGuid, string attribute, bool AddRemove)
		{
			Item i = Store.Get(itemGuid);
			foreach (string a in (attribute ?? "").Split(new[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()))
			{
				i.Attributes.RemoveAll(x => x.Equals(a, StringComparison.OrdinalIgnoreCase));
				if (AddRemove) i.Attributes.Add(a);
			}
		}
		[WebMethod] public void SetItemAttributesX(Guid itemGuid, string attribute, bool AddRemove) { SetItemAttributes(itemGuid.ToString(), attribute, AddRemove); }

		[WebMethod] public void DeleteItem(string itemGuid) { Store.Remove(Store.Get(itemGuid).Guid); }
		[WebMethod] public void DeleteItemX(Guid itemGuid) { DeleteItem(itemGuid.ToString()); }

		[WebMethod]
		public ItemDetails CloneItem(string itemGuid, string newItemName)
		{
			XElement x = XElement.Parse(Store.ToXml(Store.Get(itemGuid)));
			x.SetAttributeValue("guid", Guid.NewGuid());
			x.SetAttributeValue("name", newItemName);
			return Store.Details(Store.FromXml(x.ToString()));
		}
		[WebMethod] public ItemDetails CloneItemX(Guid itemGuid, string newItemName) { return CloneItem(itemGuid.ToString(), newItemName); }

		[WebMethod] public void MoveItem(string itemGuid, string destinationFolderGuid) { Store.Get(itemGuid).FolderGuid = Store.ParseGuid(destinationFolderGuid); }
		[WebMethod] public void MoveItemX(Guid itemGuid, Guid destinationFolderGuid) { MoveItem(itemGuid.ToString(), destinationFolderGuid.ToString()); }

		[WebMethod] public void RenameItem(string itemGuid, string newName) { Store.Get(itemGuid).Name = newName; }
		[WebMethod] public void RenameItemX(Guid itemGuid, string newName) { RenameItem(itemGuid.ToString(), newName); }

		[WebMethod] public ItemDetails CreateFolder(string folderName, string parentFolderGuid) { return Store.Details(Store.Add(folderName, "Folder", Store.ParseGuid(parentFolderGuid))); }
		[WebMethod] public ItemDetails CreateFolderX(string folderName, Guid parentFolderGuid) { return CreateFolder(folderName, parentFolderGuid.ToString()); }

		[WebMethod] public void SetItemsSchedule(string itemGuid, string scheduleXml) { Store.Get(itemGuid).Schedule = scheduleXml; }
		[WebMethod] public void SetItemsScheduleX(Guid itemGuid, string scheduleXml) { SetItemsSchedule(itemGuid.ToString(), scheduleXml); }

		/// <summary>Counts the runs and keeps the time of the last one.</summary>
		[WebMethod]
		public void ExecuteSchedulableItem(string itemGuid)
		{
			Item i = Store.Get(itemGuid);
			string n;
			i.Props["RunCount"] = ((i.Props.TryGetValue("RunCount", out n) ? int.Parse(n) : 0) + 1).ToString();
			i.Props["LastRun"] = DateTime.UtcNow.ToString("o");
		}
		[WebMethod] public void ExecuteSchedulableItemX(Guid itemGuid) { ExecuteSchedulableItem(itemGuid.ToString()); }

		[WebMethod] public ItemDetails GetItemByGuid(string itemGuid) { return Store.Details(Store.Find(itemGuid)); }
		[WebMethod] public ItemDetails GetItemByGuidX(Guid itemGuid) { return GetItemByGuid(itemGuid.ToString()); }

		[WebMethod] public ItemDetails[] GetItemsInFolder(string folderGuid) { Guid f = Store.ParseGuid(folderGuid); return Store.Details(Store.Where(i => i.FolderGuid == f)); }
		[WebMethod] public ItemDetails[] GetItemsInFolderX(Guid folderGuid) { return GetItemsInFolder(folderGuid.ToString()); }

		[WebMethod] public ItemDetails[] GetItemsByName(string itemName) { return Store.Details(Store.ByName(itemName)); }
		[WebMethod] public ItemDetails[] GetItemsByType(string typeName) { return Store.Details(Store.ByType(typeName)); }
		[WebMethod] public Guid[] GetItemsByNameAndType(string name, string type) { return Store.ByName(name).Where(i => i.Is(type)).Select(i => i.Guid).ToArray(); }

		[WebMethod] public void EnablePolicyItem(string policyItemGuid) { Store.Get(policyItemGuid).Enabled = true; }
		[WebMethod] public void EnablePolicyItemX(Guid policyItemGuid) { EnablePolicyItem(policyItemGuid.ToString()); }

		[WebMethod] public void DisablePolicyItem(string policyItemGuid) { Store.Get(policyItemGuid).Enabled = false; }
		[WebMethod] public void DisablePolicyItemX(Guid policyItemGuid) { DisablePolicyItem(policyItemGuid.ToString()); }

		[WebMethod] public void AssignPolicyToCollections(string policyItemGuid, string collectionItemGuids) { Store.AddTo(Store.Get(policyItemGuid).List("appliedTo"), Store.ParseGuids(collectionItemGuids)); }
		[WebMethod] public void AssignPolicyToCollectionsX(Guid policyItemGuid, string collectionItemGuids) { AssignPolicyToCollections(policyItemGuid.ToString(), collectionItemGuids); }
	}
}
