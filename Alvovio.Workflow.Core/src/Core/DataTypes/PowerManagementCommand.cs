namespace Alvovio.Workflow.Core.DataTypes
{
    /// <summary>
    /// A power command sent to a computer.
    /// </summary>
    public enum PowerManagementCommand
    {
    }
}
