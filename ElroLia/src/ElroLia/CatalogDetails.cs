/*
 * Wraps a row of the data class with this type guid as two string properties that read through the
 * inherited GetValue and write through SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class CatalogDetails : BaseDataClass
	{
		public CatalogDetails()
		{
			_dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
		}
		public CatalogDetails( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
		}
		public string CatalogNumber
		{
			get
			{
				return (string)GetValue("string", "Catalog Number");
			}
			set
			{
				SetValue("string", "Catalog Number", value);
			}
		}
		public string Desciption
		{
			get
			{
				// The getter and setter share the key "Desciption" as written here, so change both
				// together or reads and writes will reach different columns.
				return (string)GetValue("string", "Desciption");
			}
			set
			{
				SetValue("string", "Desciption", value);
			}
		}
	}
}
