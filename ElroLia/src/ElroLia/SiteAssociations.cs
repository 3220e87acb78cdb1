/*
 * Names a site's association kinds, valued 0 to 3 in declaration order.
 */
namespace ElroLia
{
    public enum SiteAssociations
    {
        SubnetForSite,
        IsInstalledForSite,
        IsApplicableForSite,
        DefaultPackageRuleForSite
    }
}
