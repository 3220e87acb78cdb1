/*
 * Holds one service desk asset as strings plus a resource Guid. IStorable reads and writes it
 * under matching keys, a factory turns the first table of a query result into a list of assets,
 * and a data handler lets the framework create the type.
 */
using System;
using System.Collections.Generic;
using LogicBase.Core.Data;
using LogicBase.Framework;
using System.Data;

namespace Alvovio.Workflow.Core.DataTypes
{
    [Serializable]
    public class ServiceDeskAsset : IStorable
    {
        private string id;
        private string name;
        private string location;
        private string department;
        private string type_lookup_value;
        private Guid   resourceGuid;

        public ServiceDeskAsset() { }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        public string Type_lookup_value
        {
            get { return type_lookup_value; }
            set { type_lookup_value = value; }
        }

        public Guid ResourceGuid
        {
            get { return resourceGuid; }
            set { resourceGuid = value; }
        }

        #region IStorable Members

        /// <summary>
        /// Only keys present in the stream are read, so missing entries leave fields at their
        /// defaults: null strings and Guid.Empty for a new asset.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            if (stream.ContainsValue("id")) id = stream.GetValue<string>("id");
            if (stream.ContainsValue("name")) name = stream.GetValue<string>("name");
            if (stream.ContainsValue("location")) location = stream.GetValue<string>("location");
            if (stream.ContainsValue("department")) department = stream.GetValue<string>("department");
            if (stream.ContainsValue("type_lookup_value")) type_lookup_value = stream.GetValue<string>("type_lookup_value");
            if (stream.ContainsValue("resourceGuid")) resourceGuid = stream.GetValue<Guid>("resourceGuid");
 
        }

        /// <summary>
        /// All six values are written every time, under the same keys that ReadFromStream checks.
        /// </summary>
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("id", id);
            stream.AddValue("name", name);
            stream.AddValue("location", location);
            stream.AddValue("department", department);
            stream.AddValue("type_lookup_value", type_lookup_value);
            stream.AddValue("resourceGuid", resourceGuid);
        }
        #endregion


        /// <summary>
        /// Reads only the first table; a null DataSet, no tables or no rows give an empty list,
        /// never null. The column names are fixed, so each row must carry all six asset_ columns.
        /// </summary>
        public static List<ServiceDeskAsset> GetServiceDeskAssets(DataSet ds)
        {
            List<ServiceDeskAsset> serviceDeskAssets = new List<ServiceDeskAsset>();

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRowCollection rows = ds.Tables[0].Rows;
                foreach (DataRow row in rows)
                {
                    ServiceDeskAsset asset = new ServiceDeskAsset();
                    // The id column is read as Int32 and kept as text, for example 42 becomes
                    // "42".
                    asset.Id = BrarezaUtil.GetDbValue<Int32>(row["asset_id"]).ToString();
                    asset.Name = BrarezaUtil.GetDbValue<string>(row["asset_name"]);
                    asset.Location = BrarezaUtil.GetDbValue<string>(row["asset_location"]);
                    asset.Department = BrarezaUtil.GetDbValue<string>(row["asset_department"]);
                    asset.Type_lookup_value = BrarezaUtil.GetDbValue<string>(row["asset_type_lookup_value"]);
                    asset.ResourceGuid = BrarezaUtil.GetDbValue<Guid>(row["asset_resource_guid"]);
                    serviceDeskAssets.Add(asset);
                }
            }
            return serviceDeskAssets;

        }
    }


    /// <summary>
    /// Lets the workflow framework create empty ServiceDeskAsset arrays or single instances;
    /// conversion from other types is refused.
    /// </summary>
    [Serializable]
    public class ServiceDeskAssetDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array) return (new ServiceDeskAsset[] { });
            else return (new ServiceDeskAsset());
        }
        public override Type DataType
        {
            get { return typeof(ServiceDeskAsset); }
        }

        protected override bool CanConvertFrom(Type type)
        { return false; }
    }
}
