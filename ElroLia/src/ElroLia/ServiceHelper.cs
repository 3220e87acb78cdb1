/*
 * Builds cached web service clients for the resource model and item model services on a given
 * host, and turns their data into typed objects. The typed objects are created by reflection,
 * through constructors that take ResourceData or DataClassRowData. Each fetch method calls
 * GetService first, then EnumHelper to turn enum names into Guids, then BuildResourcesFromData to
 * wrap the results. Data class sections live in a static table keyed by resource.
 * StoreDataClassesForResource must run before PopulateDataClass or FindDataClassByName can return
 * anything, and RemoveDataClassesByResource drops them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Configuration;
using System.Reflection.Emit;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core.ItemModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	internal class ServiceHelper
	{
		#region Constants for settings keys in config and/or app settings
		private const string RESOURCEMODELSERVICE_HOSTNAME = "RESOURCEMODELSERVICE_HOSTNAME";
		private const string ITEMMODELSERVICE_HOSTNAME = "ITEMMODELSERVICE_HOSTNAME";
		#endregion

		/// <summary>
		/// Cached resource model client plus the host name and token it was built for; wsLock
		/// guards all three together.
		/// </summary>
		private static ResourceModelService ws;
		private static string wsServerName;
		private static ProxySecurityToken wsToken;
		private static readonly object wsLock = new object();
		/// <summary>
		/// Cached item model client, host name and token, guarded by the lock in
		/// GetItemModelService.
		/// </summary>
		private static ItemModel internalItemModelService;
		private static string itemModelServerName;
		private static ProxySecurityToken itemModelToken;
		private static string LAST_CHANGE_DATE_TICKS = "633245631684670000";
		/// <summary>
		/// Outer table maps a resource to an inner table, which maps a data class name to its
		/// DataClassData.
		/// </summary>
		private static Hashtable _resourceHash = new Hashtable();
		
		public static string GetResourceModelServiceHost()
		{
			string retVal;
			AppSettingsReader AppReader = new AppSettingsReader();
			// Any exception while reading the setting, a missing key included, makes the host fall
			// back to localhost.
			try
			{
				retVal = AppReader.GetValue( RESOURCEMODELSERVICE_HOSTNAME, typeof(String) ).ToString();
			}
			catch 
			{
				//use default
				retVal = "localhost";
			}

			return retVal;
		
		}

		public static string GetItemModelServiceHost()
		{
			string retVal;
			AppSettingsReader AppReader = new AppSettingsReader();
			try
			{
				retVal = AppReader.GetValue( ITEMMODELSERVICE_HOSTNAME, typeof(String) ).ToString();
			}
			catch 
			{
				//use default
				retVal = "localhost";
			}

			return retVal;
		
		}


		public static ResourceModelService GetService( string notificationServerName, ProxySecurityToken token  )
		{
			// The client is cached and rebuilt whenever notificationServerName or token differs
			// from the one it was built for.
			lock (wsLock)
			{
				// The token is compared by reference, so an equal but separate token instance
				// still rebuilds the client.
				if (ws == null || wsServerName != notificationServerName || !object.ReferenceEquals(wsToken, token))
				{
					ResourceModelService client = new ResourceModelService();
					client.Url = "http://" + notificationServerName + "/brareza/service/resourcemodel.asmx";
					token.SetAuthentication(client);
					
					// When the server's structure change time is later than the built-in tick
					// count, only a console warning is written; the new client is still cached and
					// returned.
					DateTime lastChange = client.GetLastStuctureChangeTimestamp();
					DateTime dllBuild = new DateTime(long.Parse(LAST_CHANGE_DATE_TICKS));
					if( lastChange.CompareTo( dllBuild ) > 0 )
					{
							Console.WriteLine("ResourceService is out of date.  Please re-run the ResourceService generator");
					}
					ws = client;
					wsServerName = notificationServerName;
					wsToken = token;
				}
				return ws;
			}
		}
		public static ItemModel GetItemModelService( string notificationServerName, ProxySecurityToken token  )
		{
			// The client is cached and rebuilt whenever notificationServerName or token differs
			// from the one it was built for. The lock object is the shared static string field.
			lock (LAST_CHANGE_DATE_TICKS)
			{
				if (internalItemModelService == null || itemModelServerName != notificationServerName || !object.ReferenceEquals(itemModelToken, token))
				{
					ItemModel client = new ItemModel();
					client.Url = "http://" + notificationServerName + "/brareza/service/itemmodel.asmx";
					token.SetAuthentication(client);
					internalItemModelService = client;
					itemModelServerName = notificationServerName;
					itemModelToken = token;
				}
				return internalItemModelService;
			}
		}

		/// <summary>
		/// Worked cases: fields [_id, _ResourceGuid, Name] give 2, fields [_id, Name] give 1, and
		/// fields [Name, _ResourceGuid] give 1, because the two checks are independent. A null or
		/// empty row gives 0.
		/// </summary>
		public static int DetermineDataClassRowDataStartingField(DataClassRowData row)
		{
			int start = 0;
			if( row == null || row.DataElements == null || row.DataElements.Length == 0 )
				return start;

			//this function must determine the starting field based on whether the row
			//contains data with id and resourceguid fields in it already.  The data returned
			//from the workflow service webservice will first be id, followed by resourceguid.        
			if( row.DataElements[0].FieldName == "_id" )
				start++;

			//Check for resourceguid
			if( row.DataElements.Length > 1 && row.DataElements[1].FieldName == "_ResourceGuid" )
				start++;

			return start;
		}

		/// <summary>
		/// Ids keep the order of the input resources.
		/// </summary>
		public static Guid[] BuildGuidsFromResources(BaseResource[] resources)
		{
			ArrayList arr = new ArrayList();
			foreach (BaseResource resource in resources)
			{
				arr.Add(resource.Id);
			}

			return (Guid[])arr.ToArray( typeof(Guid) );
		}

		/// <summary>
		/// t must have a public constructor taking one ResourceData. Null or empty data gives an
		/// empty list, not null.
		/// </summary>
		public static ArrayList  BuildResourcesFromData(ResourceData[] data, Type t)
		{
			ArrayList retVal = new ArrayList();
			if( data == null || data.Length == 0 )
				return retVal;

			ConstructorInfo cons = t.GetConstructor( new Type[] { typeof(ResourceData) } );
			foreach (ResourceData d in data)
			{
				retVal.Add( cons.Invoke( new Object[] { d } ) );
			}
			return retVal;
		}

		/// <summary>
		/// Each row becomes one instance of t, so a section with no rows gives an empty array,
		/// while an absent section gives null.
		/// </summary>
		public static BaseDataClass[] PopulateDataClassArray( BaseResource resource, string dataClassName, Type t)
		{
			DataClassData dataClass = null;
			DataClassRowData[] rows = null;
			ArrayList arr = new ArrayList();
			// Saves send the class name (and its Guid), the constructors ask for the NS display name: either finds the section.
			dataClass = FindDataClassByName( resource, dataClassName ) ?? FindDataClassByName( resource, t.Name );
			if( dataClass != null )
			{
				rows = dataClass.DataRows;
				if( rows != null )
				{
					foreach (DataClassRowData row in rows)
					{
						arr.Add( CreateDataClass( row, t ) );
					}
				}
			}

			// ToArray(t) builds an array of the concrete type t, which the cast to BaseDataClass[]
			// accepts through array covariance. A data class the resource's data does not hold
			// gives null, as in PopulateDataClass, so a save leaves that section as it is.
			return dataClass == null ? null : (BaseDataClass[])arr.ToArray( t );
		}
		
		/// <summary>
		/// Returns the object built from the first row only, or null when the section is absent or
		/// has no rows.
		/// </summary>
		public static BaseDataClass PopulateDataClass( BaseResource resource, string  s, Type t )
		{
			BaseDataClass[] dataClasses = PopulateDataClassArray( resource, s, t );
			if( dataClasses != null && dataClasses.Length > 0 )
				return dataClasses[0];
			else 
				return null;
		}
		
		private static BaseDataClass CreateDataClass( DataClassRowData row, Type t )
		{
			// A null row puts a null element into the caller's array instead of an object.
			if( row == null )
				return null;

			// t must have a public constructor taking one DataClassRowData.
			ConstructorInfo cons = t.GetConstructor( new Type[] { typeof(DataClassRowData) } );

			return (BaseDataClass)cons.Invoke( new Object[] {row} );
		}


		/// <summary>
		/// Copies into a new list, so the input array is never changed; a null array yields a list
		/// holding just the item.
		/// </summary>
		public static ArrayList MergeItems( Array arr, object item )
		{
			ArrayList retArr = new ArrayList();
	
			if( arr != null )
			{
				retArr.AddRange( arr );
			}

			retArr.Add( item );

			return retArr;

		}

		public static ArrayList RemoveItem( Array arr, object item )
		{
			ArrayList retArr = new ArrayList();
	
			if( arr != null )
			{
				retArr.AddRange( arr );
			}

			// ArrayList.Remove drops only the first element equal to item and does nothing when
			// none matches.
			retArr.Remove( item );

			return retArr;

		}

		/// <summary>
		/// Null or empty input stores nothing, so later lookups for this resource return null. Null
		/// entries are skipped. Hashtable.Add throws when the same resource is stored twice, or
		/// when two sections share a DataClassName.
		/// </summary>
		public static void StoreDataClassesForResource(BaseResource resource, DataClassData[] dataClasses)
		{
			if( dataClasses == null || dataClasses.Length == 0 )
				return;


			Hashtable hash = new Hashtable();
			foreach (DataClassData dataClass in dataClasses)
			{
				if( dataClass != null )
					hash.Add( dataClass.DataClassName, dataClass );
			}
			_resourceHash.Add( resource, hash );
		}

		public static DataClassData FindDataClassByName( BaseResource resource, string name )
		{
			DataClassData retVal = null;
			// A resource that was never stored has no inner table and yields null.
			Hashtable hash = _resourceHash[resource] as Hashtable;
			if( hash != null )
			{
				retVal = hash[name] as DataClassData;
			}

			return retVal;
		}

		public static void RemoveDataClassesByResource( BaseResource resource )
		{
			_resourceHash.Remove(resource);
		}

		/// <summary>
		/// Makes one GetResource call per id, each fetching only the data classes whose Guids come
		/// from the given enum values. The results keep the order of ids.
		/// </summary>
		public static BaseResource[] GetResourcesById( Guid[] ids, Array dataClasses, Type t, string nsName, ProxySecurityToken token )
		{
			ResourceModelService ws = GetService( nsName, token );

            Guid[] dataClassIds = EnumHelper.GetGuidsForEnums(dataClasses);
			ArrayList arrRes = new ArrayList();
			
			foreach (Guid id in ids)
			{
				arrRes.Add( ws.GetResource( id, dataClassIds ) );
			}
			ResourceData[] res = (ResourceData[])arrRes.ToArray( typeof( ResourceData) );
			ArrayList outArr = BuildResourcesFromData( res, t );
		
			return (BaseResource[])outArr.ToArray( t );

		}
		public static BaseResource[] GetAllResourcesOfType( Type t, Array dataClassesToFetch, string nsName, ProxySecurityToken token )
		{
			ResourceModelService ws = GetService( nsName, token );

			Guid[] dataClassIds = EnumHelper.GetGuidsForEnums(dataClassesToFetch);
			
			// The resource type Guid is looked up by the type's simple name, so t.Name must match
			// an enum name known to EnumHelper.
			ResourceDataInfo[] res = ws.GetResourcesOfType(EnumHelper.GetGuidForEnum(t.Name));
			ArrayList arrRes = new ArrayList();
			// A null listing from the service gives an empty array.
			if( res != null )
			{
				foreach (ResourceDataInfo info in res)
				{
					arrRes.Add( ws.GetResource(info.ResourceGUID, dataClassIds) );
				}
			}

			return (BaseResource[])BuildResourcesFromData( (ResourceData[])arrRes.ToArray( typeof( ResourceData ) ), t ).ToArray( t );

		}

		/// <summary>
		/// Association and parent type Guids are both resolved by name. The returned data is
		/// wrapped as childType, not parentType.
		/// </summary>
		public static BaseResource[] GetAssociatedResourcesForParent( Guid id, string associationName, Type parentType, Type childType, string nsName, ProxySecurityToken token )
		{
			ResourceModelService ws = GetService( nsName, token );

			Guid retVal = EnumHelper.GetGuidForEnum(associationName);
			
			ResourceData[] resData =  ws.GetAssociatedParentResources(EnumHelper.GetGuidForEnum(parentType.Name), id, retVal);

			return (BaseResource[])BuildResourcesFromData( resData,  childType ).ToArray( childType );
		}


		/// <summary>
		/// Sends only type, parent folder, name and description; the service's reply is wrapped as
		/// type, and null is returned if wrapping yields nothing.
		/// </summary>
		public static BaseResource CreateResource( string name, string description, Guid parentFolder, Type type, string nsName, ProxySecurityToken token  )
		{
			ResourceModelService ws = GetService( nsName, token );

			ResourceDataInfo data = new ResourceDataInfo();
			data.ResourceTypeGUID = EnumHelper.GetTypeGuid( type );
			data.ParentFolderGUID = parentFolder;
			data.Name = name;
			data.Description = description;
			ResourceData d = ws.CreateNewResource( data.ResourceTypeGUID, data );
			
			BaseResource[] res = (BaseResource[])BuildResourcesFromData( new ResourceData[] { d } , type ).ToArray( type );
            if (res != null && res.Length > 0)
            {
                return res[0];
            }
			return null;				
			
		}

        /// <summary>
        /// Copies only the header fields of the resource; no data class sections are carried over.
        /// </summary>
        public static ResourceData CreateResourceDataFromResource(BaseResource r)
        {
            ResourceData rd = new ResourceData();
            rd.ResourceGUID = r.Id;
            rd.ResourceTypeGUID = r.ResourceTypeGUID;
            rd.Name = r.Name;
            rd.Description = r.Description;
            rd.CreateDate = r.CreateDate;
            rd.CreatedBy = r.CreatedBy;
            rd.OwnerNSGUID = r.OwnerNSGUID;
            rd.ParentFolderGUID = r.ParentFolderGUID;
            return rd;
        }

		/// <summary>
		/// Replaces null with a type default: ("int", null) gives 0, ("DateTime", null) gives
		/// DateTime.MinValue, and ("Guid", null) gives Guid.Empty. Any other dataType returns o
		/// unchanged. A non-null value of the wrong boxed type throws InvalidCastException on
		/// unboxing.
		/// </summary>
		public static object SafeValue( string dataType, object o )
		{
			switch (dataType)
			{
				case "int":
					return ( o == null ? 0 : (int)o );
					
				case "DateTime" :
					return ( o == null ? DateTime.MinValue : (DateTime)o );
					
				case "Guid":
					return ( o == null ? Guid.Empty : (Guid)o );

				default:
					return o;

			}
		}

	}
}
