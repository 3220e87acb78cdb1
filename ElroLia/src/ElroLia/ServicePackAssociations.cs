/*
 * Names a service pack's association kinds; implicit values follow declaration order, so
 * ApplicableLocaleForServicePack is 0 and DefaultPackageRuleForServicePack is 5.
 */
namespace ElroLia
{
    public enum ServicePackAssociations
    {
        ApplicableLocaleForServicePack,
        VendorForServicePack,
        ApplicableSoftwareReleaseForServicePack,
        IsInstalledForServicePack,
        IsApplicableForServicePack,
        DefaultPackageRuleForServicePack
    }
}
