/*
 * Data handler for TaskDetails values: CreateNew returns an empty array or a new instance built
 * through its parameterless constructor, and conversion from other types is refused.
 */
namespace Alvovio.Workflow.Core.DataTypes
{
	public class TaskDetailsDataHandler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
	{
		public override System.Type DataType
		{
			get
			{
				return typeof(Alvovio.Workflow.Core.TaskMgmtWS.TaskDetails);
			}
		}
		
		public override object CreateNew(bool array)
		{
			if (array)
			{
				return System.Array.CreateInstance(DataType, 0);
			}
			else
			{
				return System.Activator.CreateInstance(DataType);
			}
		}
		
		protected override bool CanConvertFrom(System.Type t)
		{
			return false;
		}
	}
}
