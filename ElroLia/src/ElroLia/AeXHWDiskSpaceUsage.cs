using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXHWDiskSpaceUsage'.
	/// </summary>
	[Serializable]
	public class AeXHWDiskSpaceUsage : ElroLia.BaseDataClass
	{		
		public AeXHWDiskSpaceUsage()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("8bc5865a-fb01-4475-9da9-0d42886a6a6e");
		}
		
		public AeXHWDiskSpaceUsage(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("8bc5865a-fb01-4475-9da9-0d42886a6a6e");
		}
		
		/// <summary>
		/// This provides quick access to the 'Total Free (MB)' property.
		/// </summary>
		public string TotalFreeMB
		{
			// This class reads "Total Free (MB)" as string, while HWDiskSpaceUsage reads the same
			// key as int. Each cast must match the type stored in its own data class.
			get {	return (string)GetValue("string", "Total Free (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Recycle Bin (MB)' property.
		/// </summary>
		public string RecycleBinMB
		{
			get {	return (string)GetValue("string", "Recycle Bin (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Temp Dir (MB)' property.
		/// </summary>
		public string TempDirMB
		{
			get {	return (string)GetValue("string", "Temp Dir (MB)");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'IE Cache (MB)' property.
		/// </summary>
		public int IECacheMB
		{
			// IECacheMB is read as int here, unlike the three string fields above.
			get {	return (int)GetValue("int", "IE Cache (MB)");}

			
			set
			{
			}
		}

	} // End Class AeXHWDiskSpaceUsage
} // End Namespace ElroLia
