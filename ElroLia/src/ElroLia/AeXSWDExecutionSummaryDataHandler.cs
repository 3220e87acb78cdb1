/*
 * Data handler that has the data layer create AeXSWDExecutionSummary values, as one object or an
 * empty array, and reports false for conversion from any other type.
 */
using System;
using LogicBase.Core.Data;

namespace ElroLia
{
	public class AeXSWDExecutionSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		public override object CreateNew(bool array)
		{
			if (array)
				return new AeXSWDExecutionSummary[0];
			else
				return new AeXSWDExecutionSummary();		
		}
	
		public override Type DataType
		{
			get
			{
				return typeof(AeXSWDExecutionSummary);
			}
		}

		protected override bool CanConvertFrom(Type type)
		{
			return false;
		}

	}
}
