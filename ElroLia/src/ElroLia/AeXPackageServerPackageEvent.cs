using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXPackageServerPackageEvent'.
	/// </summary>
	[Serializable]
	public class AeXPackageServerPackageEvent : ElroLia.BaseDataClass
	{		
		public AeXPackageServerPackageEvent()
		{
			// This is the data class type GUID. Keep it in step with the second constructor.
			_dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
		}
		
		public AeXPackageServerPackageEvent(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
		}
		
		/// <summary>
		/// This provides quick access to the 'EventType' property.
		/// </summary>
		public string EventType
		{
			get {	return (string)GetValue("string", "EventType");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Status' property.
		/// </summary>
		public string Status
		{
			get {	return (string)GetValue("string", "Status");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'PackageId' property.
		/// </summary>
		public Guid PackageId
		{
			// If GetValue returns null, this unboxing cast to Guid throws.
			get {	return (Guid)GetValue("Guid", "PackageId");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'PackageName' property.
		/// </summary>
		public string PackageName
		{
			get {	return (string)GetValue("string", "PackageName");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'PackageVersion' property.
		/// </summary>
		public string PackageVersion
		{
			get {	return (string)GetValue("string", "PackageVersion");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Source CodeBase' property.
		/// </summary>
		public string SourceCodeBase
		{
			// The key contains a space ("Source CodeBase"), unlike the property name.
			get {	return (string)GetValue("string", "Source CodeBase");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'DownloadNumber' property.
		/// </summary>
		public int DownloadNumber
		{
			get {	return (int)GetValue("int", "DownloadNumber");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Cursor' property.
		/// </summary>
		public string Cursor
		{
			get {	return (string)GetValue("string", "Cursor");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'TransferRate' property.
		/// </summary>
		public string TransferRate
		{
			get {	return (string)GetValue("string", "TransferRate");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Time' property.
		/// </summary>
		public DateTime Time
		{
			// DateTime is a value type, so a null result would throw on unboxing rather than give
			// a default date.
			get {	return (DateTime)GetValue("DateTime", "Time");}

			
			set
			{
			}
		}

	} // End Class AeXPackageServerPackageEvent
} // End Namespace ElroLia
