/*
 * Names a software bulletin's association kinds; implicit values run from
 * SoftwareUpdateForSoftwareBulletin at 0 to the last member at 4.
 */
namespace ElroLia
{
    public enum SoftwareBulletinAssociations
    {
        SoftwareUpdateForSoftwareBulletin,
        VendorForSoftwareBulletin,
        IsInstalledForSoftwareBulletin,
        IsApplicableForSoftwareBulletin,
        DefaultPackageRuleForSoftwareBulletin
    }
}
