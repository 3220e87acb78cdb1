/*
 * Reads and writes the postal address fields of a location through GetValue and SetValue. Each
 * property uses one column key for both directions.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the LocationDetails
	/// data class.
	/// </summary>
	[Serializable]
	public class LocationDetails : BaseDataClass
	{
		public LocationDetails()
			: base()
		{
			// Both constructors set this identical GUID, after base(data) in the row-based one.
			_dataClassTypeGuid = new Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
		}

		public LocationDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
		}


		//
		// Explicitly defined properties
		//

		public string Address
		{
			get { return (string)GetValue("string", "Address"); }
			// The setter passes the string straight to SetValue under the same "Address" key the
			// getter reads.
			set { SetValue("string", "Address", value); }
		}

		public string City
		{
			get { return (string)GetValue("string", "City"); }
			set { SetValue("string", "City", value); }
		}

		public string State
		{
			get { return (string)GetValue("string", "State"); }
			set { SetValue("string", "State", value); }
		}

		public string Country
		{
			get { return (string)GetValue("string", "Country"); }
			set { SetValue("string", "Country", value); }
		}

		public string Zip
		{
			get { return (string)GetValue("string", "Zip"); }
			// The zip code is handled as a string, so leading zeros and letters are kept.
			set { SetValue("string", "Zip", value); }
		}
	}
}
