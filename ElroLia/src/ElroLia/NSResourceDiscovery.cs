/*
 * Summarises one discovery run: start time, method, three integer counts, time taken and the
 * event's GUID. The constructors set the fixed type GUID. Each getter fetches its field by label
 * through GetValue and unboxes or casts it to the declared type. All setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class NSResourceDiscovery : BaseDataClass {

		public NSResourceDiscovery() {
			this._dataClassTypeGuid = new Guid("3605a133-1c49-4178-9b06-731f1fd80740");
		}

		public NSResourceDiscovery(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("3605a133-1c49-4178-9b06-731f1fd80740");
		}

		#region Strongly typed DataClass methods

		public global::System.DateTime StartTime {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "StartTime");
			}
			set {}
		}

		public string DiscoveryMethod {
			get {
				return (string)this.GetValue("string", "DiscoveryMethod");
			}
			set {}
		}

		/// <summary>
		/// This and the two rediscovered counts are separate int fields; each throws on a null
		/// stored value.
		/// </summary>
		public int NewDiscoveryCount {
			get {
				return (int)this.GetValue("int", "NewDiscoveryCount");
			}
			set {}
		}

		public int RediscoveredChanagedCount {
			get {
				return (int)this.GetValue("int", "RediscoveredChanagedCount");
			}
			set {}
		}

		public int RediscoveredUnchanagedCount {
			get {
				return (int)this.GetValue("int", "RediscoveredUnchanagedCount");
			}
			set {}
		}

		/// <summary>
		/// The duration is a plain int, not a TimeSpan.
		/// </summary>
		public int TimeTakenSecs {
			get {
				return (int)this.GetValue("int", "TimeTakenSecs");
			}
			set {}
		}

		/// <summary>
		/// A null stored value makes this Guid unboxing throw.
		/// </summary>
		public Guid DiscoveryEventGuid {
			get {
				return (Guid)this.GetValue("Guid", "DiscoveryEventGuid");
			}
			set {}
		}

		#endregion
	}
}
