/*
 * Reads a reference record from a data class row: three Guid columns, a string id, a URL string
 * and a release date. All are fetched through GetValue, and assignments are ignored.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the ProviderReference
	/// data class.
	/// </summary>
	[Serializable]
	public class ProviderReference : BaseDataClass
	{
		public ProviderReference()
			: base()
		{
			// Both constructors assign this GUID after the base constructor.
			_dataClassTypeGuid = new Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
		}

		public ProviderReference(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
		}


		//
		// Explicitly defined properties
		//

		public Guid CultureGuid
		{
			// Unboxing to Guid throws on a null result, unlike the string properties, which return
			// null.
			get { return (Guid)GetValue("Guid", "CultureGuid"); }
			set { }
		}

		public Guid ProviderGuid
		{
			get { return (Guid)GetValue("Guid", "ProviderGuid"); }
			set { }
		}

		public string ProviderReferenceId
		{
			get { return (string)GetValue("string", "ProviderReferenceId"); }
			set { }
		}

		public string URL
		{
			// Returned as a plain string, and no URL parsing or checking is done here.
			get { return (string)GetValue("string", "URL"); }
			set { }
		}

		public Guid ArticleTypeGuid
		{
			get { return (Guid)GetValue("Guid", "ArticleTypeGuid"); }
			set { }
		}

		public DateTime ReleaseDate
		{
			// A null release date makes this DateTime unbox throw.
			get { return (DateTime)GetValue("DateTime", "ReleaseDate"); }
			set { }
		}
	}
}
