/*
 * Supplies the drop-down choices for ticket fields such as Priority, Status or AssignedWorker, and
 * turns a picked name back into an id and name pair. ValueConverter chooses a query by the edited
 * property's display name and runs it through the helpdesk web service taken from the component
 * being edited. It caches the resulting rows as ValueHolder objects. ConvertFrom fills that cache
 * through GetStandardValues before it matches text against it. ValueHolder carries the id, kept as
 * text, and the shown text, and stores both as two named string values.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;

using LogicBase.Core.Data;

using LogicBase.Framework;
using Alvovio.Workflow.Core;
namespace Alvovio.ServiceDesk.Tickets
{
    
	/// <summary>
	/// Holds an id kept as text together with the text shown for it; ToString returns the shown
	/// text, so a list that displays the object shows the name.
	/// </summary>
	public class ValueHolder : IStorable
	{
        private string holderValue;
        private string holderid;

        public string HolderValue
        {
            get
            {
                return holderValue;
            }
            set
            {
                holderValue = value;
            }
        }
        public string HolderID
        {
            get
            {
                return holderid;
            }
            set
            {
                holderid = value;
            }
        }

        public override string ToString()
        {
            return HolderValue;
        }

        #region IStorable Members

        /// <summary>
        /// Reads the same two keys that WriteToStream writes. The value key is spelled holdrvalue
        /// in both methods, and changing it in only one would break the round trip.
        /// </summary>
        public void ReadFromStream( ObjectReadStream stream )
        {
            holderid = stream.GetString("holderid");
            holderValue = stream.GetString("holdrvalue");
        }

        public void WriteToStream( ObjectWriteStream stream )
        {
            stream.AddValue("holdrvalue", holderValue);
            stream.AddValue("holderid",holderid);
        }

        #endregion
	}

	
    public class ValueConverter : TypeConverter
	{
        /// <summary>
        /// Shared by every converter instance. The constructor fills it only while it is empty, so
        /// the first instance adds all eight entries and later instances leave it alone. Keys are
        /// property display names, and each value is passed as the query text to ExecuteQuery.
        /// </summary>
        private static System.Collections.Hashtable queries =
            new System.Collections.Hashtable();
        /// <summary>
        /// Per-instance cache of loaded rows. Once it holds entries it keeps them for the
        /// converter's lifetime, so later calls make no further web service request.
        /// </summary>
        System.Collections.ArrayList valueHolders = new System.Collections.ArrayList();
        private static Log log = new Log("TicketPropertyConverter");

        /// <summary>
        /// Constructor where queries are stored
        /// up for retrieving specific tickets
        /// information
        /// </summary>
		public ValueConverter()
		{
			if (queries.Count == 0)
			{
				queries.Add( "Priority", "PriorityList" );
				queries.Add( "Urgency", "UrgencyList" );
				queries.Add( "Impact", "ImpactList" );
				queries.Add("Category", "select * from workitem_category_tree");
				queries.Add( "Status", "StatusList" );
				queries.Add( "Type", "TypeList" );
				queries.Add( "AssignedWorker", "select worker_id, worker_name from worker_only_view where worker_status ='a'" );
				queries.Add( "AssignedOwner", "select worker_id, worker_name from worker_only_view where worker_status ='a'" );
			}
		}

        /// <summary>
        /// Indicates that a list of values can be picked for the ticket field.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{

            // Loads only while the cache is empty. If loading fails before any row is added, the
            // next call tries again. If a cast fails part way through, the rows already added stay
            // and no retry happens.
            if (valueHolders.Count == 0)
            {
                    try
                    {
                        
                        IBrarezaWSComponent component = (IBrarezaWSComponent)context.Instance;

                        System.ComponentModel.PropertyDescriptor propertyDescriptor = context.PropertyDescriptor;
                        // The display name is the lookup key, so a property shown under a name
                        // that is not in the table, say Severity, reaches the throw below.
                        string type = propertyDescriptor.DisplayName;

                        Alvovio.Workflow.Core.HelpdeskWS.WebService wHelpdesk = (Alvovio.Workflow.Core.HelpdeskWS.WebService)component.GetDesignTimeWebService(Alvovio.Workflow.Core.Constants.HelpdeskWS);
                        DataSet ds = null;

                        string query = queries[type] as string;
                        if (!string.IsNullOrEmpty(query))
                        {
                            ds = wHelpdesk.ExecuteQuery(query, Int16.MaxValue);
                        }
                        else
                        {
                            throw new Exception("Could not find query corresponding to field:" + type);
                        }

                        // Worker queries are read through the worker_id and worker_name columns,
                        // and every other query through id and value. Both id columns must hold
                        // integers for the cast to succeed.
                        if (type == "AssignedWorker" || type == "AssignedOwner")
                        {
                            foreach (DataTable dt in ds.Tables)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    ValueHolder data = new ValueHolder();
                                    data.HolderValue = (string)dr["worker_name"];
                                    int id = (int)dr["worker_id"];
                                    data.HolderID = id.ToString();
                                    valueHolders.Add(data);
                                }
                            }
                        }
                        else
                        {
                            foreach (DataTable dt in ds.Tables)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    ValueHolder data = new ValueHolder();
                                    data.HolderValue = (string)dr["value"];
                                    int id = (int)dr["id"];
                                    data.HolderID = id.ToString();
                                    valueHolders.Add(data);
                                }
                            }   
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures, including a missing query or a failed cast, are only logged,
                        // so the caller gets an empty or partial list instead of an exception.
                        if (log.IsErrorEnabled)
                        {
                            log.LogException(this, ex);
                        }
                    }
            }

			// The first entry is a blank ValueHolder, which lets the user clear the field. The
			// loaded entries follow as their display strings, in query order.
			ArrayList standardValues = new ArrayList();
            ValueHolder emptyHolder = new ValueHolder();
            emptyHolder.HolderID = "";
            emptyHolder.HolderValue = "";
            standardValues.Add(emptyHolder);
			foreach ( ValueHolder valueHolder in valueHolders )
			{
				standardValues.Add(valueHolder.HolderValue);
			}
			return new StandardValuesCollection ( standardValues );
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			if ( sourceType == typeof( string ) )
				return true;
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if ( value is string )
			{
				// Called only to make sure the cache is loaded; the collection it returns is not
				// used here.
				GetStandardValues( context );
				foreach ( ValueHolder valueHolder in valueHolders )
				{
					// The first holder whose text matches wins, so two rows with the same name
					// convert to the earlier row's id.
					if( valueHolder.HolderValue.Equals( value ) )
					{
                        // A copy is returned, so the caller does not hold the cached instance.
                        ValueHolder newValueHolder = new ValueHolder();
                        newValueHolder.HolderID = valueHolder.HolderID;
                        newValueHolder.HolderValue = valueHolder.HolderValue;

                        return newValueHolder;
                    }
				}
				// The blank entry converts to an empty holder; any other text not in the list throws.
				if( ((string)value).Length == 0 )
				{
					ValueHolder emptyHolder = new ValueHolder();
					emptyHolder.HolderID = "";
					emptyHolder.HolderValue = "";
					return emptyHolder;
				}
				throw new System.Exception( "could not convert string " + value + " to a type" );
			}
			return base.ConvertFrom( context, culture, value );
		}
	}
}
