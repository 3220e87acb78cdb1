using System;
using System.Collections.Generic;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable()]
	public class BaseResource
	{
		/// <summary>
		/// Dirty flags are recorded here, but IsDirty does not read them.
		/// </summary>
		private Hashtable dirtyAttributes = new Hashtable();

		private string _createdBy;
		private string _name;
		protected Guid _resourceTypeGUID;
		private Guid _ownerNSGUID;
		private Guid _parentFolderGUID;
		private DateTime _createDate;
		
		private string _description;

//These exist to replace the BaseResource in DotNetResourceHost that we don't have access to
private Hashtable pairs = new Hashtable();

		/// <summary>
		/// Readonly, so only a constructor can set it; true only for resources built from
		/// ResourceData.
		/// </summary>
		private readonly bool _saved = false;

		public BaseResource()
		{
			// Id must start as Guid.Empty so the Id setter accepts the first assignment; without
			// this entry the Id getter's unboxing cast would throw.
			SetProtectedInfo("_id", Guid.Empty);
		}

		/// <summary>
		/// Copies the stored record and stashes its data classes so a subclass constructor can
		/// populate its typed properties from them.
		/// </summary>
		public BaseResource(ResourceData data)
		{
			_name = data.Name;
			_description = data.Description;
			_resourceTypeGUID = data.ResourceTypeGUID;
			_ownerNSGUID = data.OwnerNSGUID;
			_parentFolderGUID = data.ParentFolderGUID;
			_createDate = data.CreateDate;
			_createdBy = data.CreatedBy;
			_saved = true;
			
			// Seeding the stored GUID here means a loaded resource's Id can later be set only to
			// the same value.
			SetProtectedInfo("_id", data.ResourceGUID);
			SetProtectedInfo("_ownerNSGUID", _ownerNSGUID);
						
			//We store the data classes when we getResources.  That way the properties can remain the same whether we are accessing during
			//getResources or during AeX.
			ServiceHelper.StoreDataClassesForResource( this, data.ClassData);
		}

		protected void setDirty(string attributeName)
		{
			dirtyAttributes[attributeName] = true;
		}

		public bool IsDirty(string attributeName)
		{
			// Always true whatever was marked dirty, so every attribute is treated as changed.
			return true;	//Always fire off event since this is not wired up to BaseResource anymore
		}

		/// <summary>
		/// Replaces the table rather than clearing it, so no earlier reference sees later marks.
		/// </summary>
		public void ClearDirtyAttributes()
		{
			dirtyAttributes = new Hashtable();
		}

		//Moved here from BaseResource in DotNetResourceHost
		/// <summary>
		/// Sets protected information.
		/// </summary>
		internal void SetProtectedInfo(string name, object value)
		{
			// Overwrites any existing value for the name.
			if (pairs.Contains(name))
				pairs.Remove(name);
			pairs[name] = value;
		}


		//The following standard Resource members have been added by hand since they are not in the resource files as they normally would be

		public string CreatedBy
		{
			get
			{
				return _createdBy;
			}
			set
			{
				_createdBy = value;
			}
		}

		public Guid Id
		{
			get
			{
				// Unboxes from the protected table; every constructor seeds "_id" so this does not
				// find it missing.
				return (Guid)pairs["_id"];
			}
			set
			{
				Guid oldGuid = (Guid)pairs["_id"];
				// An Id may be assigned once from Guid.Empty, or set again to the same value; any
				// other change throws.
				if ((oldGuid.Equals(Guid.Empty) || oldGuid.Equals(value)))
				{
					SetProtectedInfo("_id", value);
				}
				else
				{
					throw new Exception("The resource Id cannot be changed.");
				}
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public bool Saved
		{
			get
			{
				return _saved;
			}
		}

		public Guid ResourceTypeGUID
		{
			get
			{
				return _resourceTypeGUID;
			}
		}

		public Guid OwnerNSGUID
		{
			get
			{
				return _ownerNSGUID;
			}
			set
			{
				_ownerNSGUID = value;
			}
		}

		public Guid ParentFolderGUID
		{
			get
			{
				return _parentFolderGUID;
			}
			set
			{
				_parentFolderGUID = value;
			}
		}

		public DateTime CreateDate
		{
			get
			{
				return _createDate;
			}
			set
			{
				_createDate = value;
			}
		}

		/// <summary>
		/// The description of any output resource that is input into a Workflow should be left UNBOUND.  
		/// 
		/// This is because of how the Workflow ends up packaging output resources; it tries to serialize them
		/// to XML the same way they appear in the state machine.
		/// 
		/// So, when binding to the description for a component it should just pass in the resource and bind to the
		/// .Description property of it.  When the resource is used downstream it should have that custom description
		/// in it.
		/// </summary>
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}
	}
}
