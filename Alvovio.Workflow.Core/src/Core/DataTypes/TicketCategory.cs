/*
 * Maps category rows from a DataSet into TicketCategory objects, and registers a data handler that
 * creates empty TicketCategory values or arrays.
 */
namespace Alvovio.Workflow.Core.DataTypes
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Drawing.Design;

	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Framework;

	[System.Serializable()]
	[ComponentCategory("Brareza")]
	public class TicketCategory
	{
		string categoryId = null;
		string status = null;
		string name = null;
		string ordinal = null;
		string isDefault = null;

		public string TicketCategoryID { get { return categoryId; } set { categoryId = value; } }
		public string Status { get { return status; } set { status = value; } }
		public string Name { get { return name; } set { name = value; } }
		public string Ordinal { get { return ordinal; } set { ordinal = value; } }
		public string IsDefault { get { return isDefault; } set { isDefault = value; } }

		/// <summary>
		/// Reads every row of every table. The value, status and is_default columns must be strings
		/// and Ordinal an integer, or the cast throws. A DataSet with no rows yields an empty
		/// array.
		/// </summary>
		public static TicketCategory[] GetTicketCategories(DataSet ds)
		{
			List<TicketCategory> ticketCategoryList = new List<TicketCategory>();
			foreach (DataTable dt in ds.Tables)
			{
				foreach (DataRow dr in dt.Rows)
				{
					TicketCategory category = new TicketCategory();
					category.Name = (string)dr["value"];
					// The category's name doubles as its id; no id column is read.
					category.TicketCategoryID = category.Name;
					category.Status = (string)dr["status"];
					category.IsDefault = (string)dr["is_default"];
					category.Ordinal = ((int)dr["Ordinal"]).ToString();
					ticketCategoryList.Add(category);
				}
			}
			if (ticketCategoryList.Count > 0)
				return ticketCategoryList.ToArray();
			else
				return new TicketCategory[] { };
		}
	}



	public class TicketCategoryDataHandler
        : AbstractDataHandler, IMultipleValueDataHandler
	{
	    public override Type DataType
	    {
	        get { return typeof(TicketCategory); }
	    }

		public override object CreateNew(bool array)
		{
			if (array)
			{
				// A request for an array gets a zero-length TicketCategory array; otherwise a new
				// instance is built through the parameterless constructor.
				return Array.CreateInstance(DataType, 0);
			}
			else
			{
				return Activator.CreateInstance(DataType);
			}
		}

		protected override bool CanConvertFrom(Type t)
		{
			// Reports no conversion from any other type.
			return false;
		}
	}
}
