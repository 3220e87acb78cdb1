/*
 * Wraps a row of the data class with this type guid as two read-write integer properties for
 * average and peak power consumption, read through GetValue and written through SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class PowerConsumption : BaseDataClass
	{
		public PowerConsumption()
		{
			_dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");
		}
		public PowerConsumption( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");
		}
		public int AveragePowerConsumption
		{
			get
			{
				return (int)GetValue("int", "Average Power Consumption");
			}
			set
			{
				SetValue("int", "Average Power Consumption", value);
			}
		}
		public int PeakPowerConsumption
		{
			get
			{
				// This key has a lowercase "consumption", unlike the average column, and the
				// getter and setter must keep the same spelling.
				return (int)GetValue("int", "Peak Power consumption");
			}
			set
			{
				SetValue("int", "Peak Power consumption", value);
			}
		}
	}
}
