/*
 * Names a service's association kinds as implicit integers from zero in declaration order;
 * DefaultPackageRuleForService is 8.
 */
namespace ElroLia
{
    public enum ServiceAssociations
    {
        BusinessOwnerForService,
        SLAForService,
        DependentCIsForService,
        ITOwnerForService,
        SupportingSystemsForService,
        ChangeOwnerForService,
        IsInstalledForService,
        IsApplicableForService,
        DefaultPackageRuleForService
    }
}
