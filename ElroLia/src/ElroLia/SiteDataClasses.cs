/*
 * Lists a site's data classes; its single member, Audit, has value 0.
 */
namespace ElroLia
{
    public enum SiteDataClasses
    {
        Audit
    }
}
