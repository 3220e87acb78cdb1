/*
 * Names a subnet's three association kinds, valued 0, 1 and 2.
 */
namespace ElroLia
{
    public enum SubnetAssociations
    {
        IsInstalledForSubnet,
        IsApplicableForSubnet,
        DefaultPackageRuleForSubnet
    }
}
