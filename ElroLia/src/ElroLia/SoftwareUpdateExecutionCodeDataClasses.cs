/*
 * Lists an execution code's data classes: Audit is 0 and D_SoftwareUpdateExecutionCode is 1.
 */
namespace ElroLia
{
    public enum SoftwareUpdateExecutionCodeDataClasses
    {
        Audit,
        D_SoftwareUpdateExecutionCode
    }
}
