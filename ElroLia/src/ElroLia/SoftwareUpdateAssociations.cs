/*
 * Names a software update's association kinds as implicit integers in declaration order, giving
 * eleven members valued 0 to 10.
 */
namespace ElroLia
{
    public enum SoftwareUpdateAssociations
    {
        ApplicableLocaleForSoftwareUpdate,
        VendorForSoftwareUpdate,
        SupercededSoftwareUpdateForSoftwareUpdate,
        ApplicableComputerModelForSoftwareUpdate,
        ConflictingSoftwareUpdateForSoftwareUpdate,
        ApplicableSoftwareReleaseForSoftwareUpdate,
        ApplicableComputerDeviceForSoftwareUpdate,
        ApplicableServicePackForSoftwareUpdate,
        /// <summary>
        /// IsInstalledForSoftwareUpdate comes after the eight update-specific links above it, so
        /// its value is 8.
        /// </summary>
        IsInstalledForSoftwareUpdate,
        IsApplicableForSoftwareUpdate,
        DefaultPackageRuleForSoftwareUpdate
    }
}
