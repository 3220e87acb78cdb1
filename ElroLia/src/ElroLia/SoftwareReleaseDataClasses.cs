/*
 * Lists a software release's data classes: Audit is 0 and D_SoftwareComponent is 1.
 */
namespace ElroLia
{
    public enum SoftwareReleaseDataClasses
    {
        Audit,
        D_SoftwareComponent
    }
}
