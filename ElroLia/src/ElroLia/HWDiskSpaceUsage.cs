using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'HWDiskSpaceUsage'.
	/// </summary>
	[Serializable]
	public class HWDiskSpaceUsage : ElroLia.BaseDataClass
	{		
		public HWDiskSpaceUsage()
		{
			// Both constructors must carry the same GUID so that either path binds to the same
			// data class.
			_dataClassTypeGuid = new Guid("29b90ad8-65bc-c801-89a8-cc7f189ef46a");
		}
		
		public HWDiskSpaceUsage(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("29b90ad8-65bc-c801-89a8-cc7f189ef46a");
		}
		
		/// <summary>
		/// This provides quick access to the 'Total Free (MB)' property.
		/// </summary>
		public int TotalFreeMB
		{
			// Field keys contain spaces and parentheses, for example "Total Free (MB)". They are
			// matched literally, so they cannot be shortened to the property name.
			get {	return (int)GetValue("int", "Total Free (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Trash (MB)' property.
		/// </summary>
		public int TrashMB
		{
			get {	return (int)GetValue("int", "Trash (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Temp Dir (MB)' property.
		/// </summary>
		public int TempDirMB
		{
			get {	return (int)GetValue("int", "Temp Dir (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'IE Cache (MB)' property.
		/// </summary>
		public int IECacheMB
		{
			get {	return (int)GetValue("int", "IE Cache (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Total (MB)' property.
		/// </summary>
		public int TotalMB
		{
			get {	return (int)GetValue("int", "Total (MB)");}

			
			set
			{
			}
		}

	} // End Class HWDiskSpaceUsage
} // End Namespace ElroLia
