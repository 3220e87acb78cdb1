/*
 * Data handler for DellScanResults values: CreateNew gives one new object or an empty array, and
 * CanConvertFrom turns down every source type.
 */
using System;
using LogicBase.Core.Data;

namespace ElroLia
{
	public class DellScanResultsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		public override object CreateNew(bool array)
		{
			if (array)
				return new DellScanResults[0];
			else
				return new DellScanResults();		
		}
	
		public override Type DataType
		{
			get
			{
				return typeof(DellScanResults);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			return false;
		}

	}
}
