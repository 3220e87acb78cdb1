/*
 * Enum data handler that reports PowerManagementCommand as the type it handles.
 */
namespace Alvovio.Workflow.Core.DataTypes
{
    public class PowerManagementCommandDataHandler :LogicBase.Components.Default.DataType.AbstractEnumDataHandler
    {
        public override System.Type DataType
        {
            get
            {
                return typeof(PowerManagementCommand);
            }
        }
    }
}
