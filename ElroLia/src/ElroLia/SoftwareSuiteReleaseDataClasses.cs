/*
 * Lists a suite release's data classes: Audit is 0 and D_SoftwareComponent is 1.
 */
namespace ElroLia
{
    public enum SoftwareSuiteReleaseDataClasses
    {
        Audit,
        D_SoftwareComponent
    }
}
