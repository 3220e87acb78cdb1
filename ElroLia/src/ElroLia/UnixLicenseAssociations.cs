/*
 * Names a Unix license's association kinds, implicitly valued 0 to 5 in declaration order.
 */
namespace ElroLia
{
    public enum UnixLicenseAssociations
    {
        SoftwarePurchasesForUnixLicense,
        LocationForUnixLicense,
        AssignedUserForUnixLicense,
        IsInstalledForUnixLicense,
        IsApplicableForUnixLicense,
        DefaultPackageRuleForUnixLicense
    }
}
