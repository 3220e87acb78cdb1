/*
 * Lists a software package's data classes; Audit is the only member, valued 0.
 */
namespace ElroLia
{
    public enum SoftwarePackageDataClasses
    {
        Audit
    }
}
