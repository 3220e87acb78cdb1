using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXSWDExecution'.
	/// </summary>
	[Serializable]
	public class AeXSWDExecution : ElroLia.BaseDataClass
	{		
		public AeXSWDExecution()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("647e58cb-c63b-47e2-8a68-74e019139755");
		}
		
		public AeXSWDExecution(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("647e58cb-c63b-47e2-8a68-74e019139755");
		}
		
		/// <summary>
		/// This provides quick access to the 'AdvertisementId' property.
		/// </summary>
		public Guid AdvertisementId
		{
			// Unboxing to Guid throws on null, so rows without a value fail here.
			get {	return (Guid)GetValue("Guid", "AdvertisementId");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'AdvertisementName' property.
		/// </summary>
		public string AdvertisementName
		{
			get {	return (string)GetValue("string", "AdvertisementName");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'PackageId' property.
		/// </summary>
		public Guid PackageId
		{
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
		/// This provides quick access to the 'CommandLine' property.
		/// </summary>
		public string CommandLine
		{
			get {	return (string)GetValue("string", "CommandLine");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'ExecutionNumber' property.
		/// </summary>
		public int ExecutionNumber
		{
			get {	return (int)GetValue("int", "ExecutionNumber");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Start' property.
		/// </summary>
		public DateTime Start
		{
			// Start, End and NextRun all unbox DateTime. Each one throws if its stored value is
			// null.
			get {	return (DateTime)GetValue("DateTime", "Start");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'End' property.
		/// </summary>
		public DateTime End
		{
			get {	return (DateTime)GetValue("DateTime", "End");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'NextRun' property.
		/// </summary>
		public DateTime NextRun
		{
			get {	return (DateTime)GetValue("DateTime", "NextRun");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'ExecutionContext' property.
		/// </summary>
		public string ExecutionContext
		{
			get {	return (string)GetValue("string", "ExecutionContext");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'LoggedInUser' property.
		/// </summary>
		public string LoggedInUser
		{
			get {	return (string)GetValue("string", "LoggedInUser");}

			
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
		/// This provides quick access to the 'ReturnCode' property.
		/// </summary>
		public int ReturnCode
		{
			// ReturnCode is unboxed as int, so it throws if the stored value is not a boxed int.
			get {	return (int)GetValue("int", "ReturnCode");}

			
			set
			{
			}
		}

	} // End Class AeXSWDExecution
} // End Namespace ElroLia
