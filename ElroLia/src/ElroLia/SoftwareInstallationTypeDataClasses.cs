/*
 * Lists an installation type's data classes, numbered 0 to 2 in declaration order.
 */
namespace ElroLia
{
    public enum SoftwareInstallationTypeDataClasses
    {
        Audit,
        D_SoftwareInstallationType,
        SoftwareInstallationTypeOptions
    }
}
