/*
 * Names a software license's association kinds; implicit values run 0 to 5, with
 * SoftwarePurchasesForSoftwareLicense at 0.
 */
namespace ElroLia
{
    public enum SoftwareLicenseAssociations
    {
        SoftwarePurchasesForSoftwareLicense,
        LocationForSoftwareLicense,
        AssignedUserForSoftwareLicense,
        IsInstalledForSoftwareLicense,
        IsApplicableForSoftwareLicense,
        DefaultPackageRuleForSoftwareLicense
    }
}
