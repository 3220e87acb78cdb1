// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns/SecurityManagementService.asmx: roles are Store items of type Role; their members and privileges, an item's
// owner and its permission inheritance are kept in the items' Props. Members and owners ("DOMAIN\user") become User resources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = Store.NS)]
	[WebServiceBinding(Name = "SecurityManagementServiceSoap", Namespace = Store.NS)]
	public class SecurityManagementService : WebService
	{
		/// <summary>The role's guid; role names are unique.</summary>
		[WebMethod]
		public string CreateNewRole(string roleName, string roleDescription)
		{
			if (string.IsNullOrWhiteSpace(roleName)) throw new ArgumentException("A role needs a name");
			if (Store.ByName(roleName).Any(i => i.Is("Role"))) throw new ArgumentException("A role named '" + roleName + "' exists already");
			Item role = Store.Add(roleName, "Role", Guid.Empty);
			role.Description = roleDescription ?? "";
			return role.Guid.ToString();
		}

		/// <summary>Adds (add true) or removes the names to/from the role's list; true when the list changed.</summary>
		static bool Change(string roleGuid, string list, string names, bool add)
		{
			Item role = Store.Get(roleGuid, "Role");
			string held;
			var now = new List<string>(role.Props.TryGetValue(list, out held) ? ResourceManagementService.Names(held) : new string[0]);
			int before = now.Count;
			foreach (string n in ResourceManagementService.Names(names))
			{
				if (add && list == "Members") Store.Resource("User", n);
				if (add && !now.Contains(n, StringComparer.OrdinalIgnoreCase)) now.Add(n);
				else if (!add) now.RemoveAll(m => m.Equals(n, StringComparison.OrdinalIgnoreCase));
			}
			role.Props[list] = string.Join(",", now);
			return now.Count != before;
		}

		[WebMethod] public bool AddRoleMembers(string roleGuid, string memberNames) { return Change(roleGuid, "Members", memberNames, true); }
		[WebMethod] public bool RemoveRoleMembers(string roleGuid, string memberNames) { return Change(roleGuid, "Members", memberNames, false); }
		[WebMethod] public bool AddRolePrivileges(string roleGuid, string privilegeNames) { return Change(roleGuid, "Privileges", privilegeNames, true); }
		[WebMethod] public bool RemoveRolePrivileges(string roleGuid, string privilegeNames) { return Change(roleGuid, "Privileges", privilegeNames, false); }

		[WebMethod]
		public bool AssignItemOwnership(string itemGuid, string fullyQualifiedName)
		{
			Item item = Store.Get(itemGuid);
			if (string.IsNullOrWhiteSpace(fullyQualifiedName) || !fullyQualifiedName.Contains('\\')) throw new ArgumentException("An owner is named DOMAIN\\user");
			Store.Resource("User", fullyQualifiedName);
			item.Props["Owner"] = fullyQualifiedName.Trim();
			return true;
		}

		/// <summary>True when the item inherited no permissions before.</summary>
		[WebMethod]
		public bool EnablePermissionInheritance(string itemGuid)
		{
			Item item = Store.Get(itemGuid);
			bool changed = item.Props.Remove("InheritPermissions");
			item.Props.Remove("InheritedPermissions");
			return changed;
		}

		/// <summary>actionFlag 0 copies the inherited permissions onto the item, 1 removes them; true when the item inherited before.</summary>
		[WebMethod]
		public bool DisablePermissionInheritance(string itemGuid, int actionFlag)
		{
			Item item = Store.Get(itemGuid);
			if (actionFlag != 0 && actionFlag != 1) throw new ArgumentException("actionFlag is 0 (copy the inherited permissions) or 1 (remove them), not " + actionFlag);
			bool changed = !item.Props.ContainsKey("InheritPermissions");
			item.Props["InheritPermissions"] = "false";
			item.Props["InheritedPermissions"] = actionFlag == 0 ? "copied" : "removed";
			return changed;
		}
	}
}
