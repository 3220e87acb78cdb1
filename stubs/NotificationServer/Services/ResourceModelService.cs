// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/service/resourcemodel.asmx: resources of the resource model, their data classes and associations (ResourceStore).
using System;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = ResourceStore.NS)]
	[WebServiceBinding(Name = "ResourceModelServiceSoap", Namespace = ResourceStore.NS)]
	public class ResourceModelService : WebService
	{
		/// <summary>The resource model of this stand-in never changes its structure.</summary>
		[WebMethod] public DateTime GetLastStuctureChangeTimestamp() { return DateTime.MinValue; }

		[WebMethod]
		public ResourceData CreateNewResource(Guid resourceTypeGuid, ResourceDataInfo resourceInfo)
		{
			string user = User != null && User.Identity != null && !string.IsNullOrEmpty(User.Identity.Name) ? User.Identity.Name : Environment.UserName;
			return ResourceStore.Copy(ResourceStore.Add(resourceTypeGuid, resourceInfo, user), null);
		}

		[WebMethod] public void SaveResource(ResourceData resourceData) { ResourceStore.Save(resourceData); }

		[WebMethod]
		public ResourceData GetResource(Guid resourceGuid, Guid[] dataClassGuids)
		{
			return ResourceStore.Copy(ResourceStore.Get(resourceGuid), dataClassGuids ?? new Guid[0]);
		}

		[WebMethod] public ResourceDataInfo[] GetResourcesOfType(Guid resourceTypeGuid) { return ResourceStore.OfType(resourceTypeGuid); }

		[WebMethod] public void DeleteResource(Guid resourceGuid) { ResourceStore.Remove(resourceGuid); }

		[WebMethod]
		public void FormAssociation(Guid associationTypeGuid, Guid parentResourceGuid, Guid[] childResourceGuids)
		{
			ResourceStore.Link(associationTypeGuid, parentResourceGuid, childResourceGuids);
		}

		[WebMethod]
		public void BreakAssociation(Guid associationTypeGuid, Guid parentResourceGuid, Guid[] childResourceGuids)
		{
			ResourceStore.Unlink(associationTypeGuid, parentResourceGuid, childResourceGuids);
		}

		/// <summary>The resources linked under the given parent (its children) in the association.</summary>
		[WebMethod]
		public ResourceData[] GetAssociatedParentResources(Guid resourceTypeGuid, Guid resourceGuid, Guid associationTypeGuid)
		{
			return ResourceStore.Linked(associationTypeGuid, resourceGuid, true);
		}

		/// <summary>The resources the given child is linked under (its parents) in the association.</summary>
		[WebMethod]
		public ResourceData[] GetAssociatedChildResources(Guid resourceTypeGuid, Guid resourceGuid, Guid associationTypeGuid)
		{
			return ResourceStore.Linked(associationTypeGuid, resourceGuid, false);
		}
	}
}
