/*
 * Lists an installation option's data classes, which hold only Audit at 0.
 */
namespace ElroLia
{
    public enum SoftwareInstallationOptionDataClasses
    {
        Audit
    }
}
