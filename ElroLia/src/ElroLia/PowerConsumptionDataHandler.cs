/*
 * Data handler for PowerConsumption: it hands out a fresh instance or a zero-length array, and
 * answers false to any conversion query.
 */
using System;
using LogicBase.Core.Data;

namespace ElroLia
{
	public class PowerConsumptionDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		public override object CreateNew(bool array)
		{
			if (array)
				return new PowerConsumption[0];
			else
				return new PowerConsumption();		
		}
	
		public override Type DataType
		{
			get
			{
				return typeof(PowerConsumption);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			return false;
		}

	}
}
