/*
 * Lists an installation file's data classes; the lone member, Audit, is 0.
 */
namespace ElroLia
{
    public enum SoftwareInstallationFileDataClasses
    {
        Audit
    }
}
