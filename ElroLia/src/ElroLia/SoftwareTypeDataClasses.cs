/*
 * Lists a software type's data classes; Audit is the only member, at 0.
 */
namespace ElroLia
{
    public enum SoftwareTypeDataClasses
    {
        Audit
    }
}
