/*
 * Names a software component's association kinds; values follow declaration order, with
 * ApplicableLocaleForSoftwareComponent at 0 and the last member at 4.
 */
namespace ElroLia
{
    public enum SoftwareComponentAssociations
    {
        ApplicableLocaleForSoftwareComponent,
        VendorForSoftwareComponent,
        IsInstalledForSoftwareComponent,
        IsApplicableForSoftwareComponent,
        DefaultPackageRuleForSoftwareComponent
    }
}
