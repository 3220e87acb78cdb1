/*
 * Names the association kinds of a service level agreement; implicit values run 0 to 4, with
 * LocationForServiceLevelAgreement at 0.
 */
namespace ElroLia
{
    public enum ServiceLevelAgreementAssociations
    {
        LocationForServiceLevelAgreement,
        AssignedUserForServiceLevelAgreement,
        IsInstalledForServiceLevelAgreement,
        IsApplicableForServiceLevelAgreement,
        DefaultPackageRuleForServiceLevelAgreement
    }
}
