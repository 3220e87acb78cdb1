using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'CronDaily'.
	/// </summary>
	[Serializable]
	public class CronDaily : ElroLia.BaseDataClass
	{		
		public CronDaily()
		{
			// This GUID binds the wrapper to its data class. Keep both constructors the same.
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}
		
		public CronDaily(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}
		
		/// <summary>
		/// This provides quick access to the 'ScriptName' property.
		/// </summary>
		public string ScriptName
		{
			get {	return (string)GetValue("string", "ScriptName");}

			
			set
			{
			}
		}

	} // End Class CronDaily
} // End Namespace ElroLia
