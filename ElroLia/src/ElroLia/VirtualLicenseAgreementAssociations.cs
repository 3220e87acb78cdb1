/*
 * Names a virtual license agreement's association kinds; values follow declaration order, from
 * SoftwareLicensesForVirtualLicenseAgreement at 0 to the last member at 5.
 */
namespace ElroLia
{
    public enum VirtualLicenseAgreementAssociations
    {
        SoftwareLicensesForVirtualLicenseAgreement,
        LocationForVirtualLicenseAgreement,
        AssignedUserForVirtualLicenseAgreement,
        IsInstalledForVirtualLicenseAgreement,
        IsApplicableForVirtualLicenseAgreement,
        DefaultPackageRuleForVirtualLicenseAgreement
    }
}
