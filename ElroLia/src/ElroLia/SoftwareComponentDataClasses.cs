/*
 * Lists a software component's data classes: Audit is 0 and D_SoftwareComponent is 1.
 */
namespace ElroLia
{
    public enum SoftwareComponentDataClasses
    {
        Audit,
        D_SoftwareComponent
    }
}
