/*
 * Exposes the single Serial Number column of the data class with this type guid as a string
 * property that reads through GetValue and writes through SetValue with the same key.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class CoveredHardware : BaseDataClass
	{
		public CoveredHardware()
		{
			_dataClassTypeGuid = new Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
		}
		public CoveredHardware( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
		}
		public string SerialNumber
		{
			get
			{
				return (string)GetValue("string", "Serial Number");
			}
			set
			{
				SetValue("string", "Serial Number", value);
			}
		}
	}
}
