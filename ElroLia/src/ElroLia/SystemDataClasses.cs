/*
 * Lists a system's data classes; Audit is the only member, valued 0.
 */
namespace ElroLia
{
    public enum SystemDataClasses
    {
        Audit
    }
}
