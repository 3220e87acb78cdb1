using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'NSEventPrimaryUserSummary'.
	/// </summary>
	[Serializable]
	public class NSEventPrimaryUserSummary : ElroLia.BaseDataClass
	{		
		public NSEventPrimaryUserSummary()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		
		public NSEventPrimaryUserSummary(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		
		/// <summary>
		/// This provides quick access to the 'TimeTakenSecs' property.
		/// </summary>
		public int TimeTakenSecs
		{
			// TimeTakenSecs is unboxed as int, so it throws on a null stored value.
			get {	return (int)GetValue("int", "TimeTakenSecs");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'NumberOfComputersUpdated' property.
		/// </summary>
		public int NumberOfComputersUpdated
		{
			get {	return (int)GetValue("int", "NumberOfComputersUpdated");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Error' property.
		/// </summary>
		public string Error
		{
			get {	return (string)GetValue("string", "Error");}

			
			set
			{
			}
		}

	} // End Class NSEventPrimaryUserSummary
} // End Namespace ElroLia
