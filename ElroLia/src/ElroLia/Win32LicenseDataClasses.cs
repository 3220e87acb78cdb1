/*
 * Lists a Win32 license's data classes as implicit integers by position, giving twenty-one members
 * valued 0 to 20.
 */
namespace ElroLia
{
    public enum Win32LicenseDataClasses
    {
        SoftwareLicenseAuthorization,
        /// <summary>
        /// SoftwareLicenseDetails is 1 here because SoftwareLicenseAuthorization comes first; in
        /// SoftwareLicenseDataClasses the same name is 0.
        /// </summary>
        SoftwareLicenseDetails,
        SoftwareLicenseOptions,
        Comment,
        Audit,
        SoftwarePurchaseSearchRule,
        InternalReference,
        StandardContractInformation,
        SoftwarePurchaseTied,
        AuthorizedCollections,
        ContractDetails,
        SoftwareLicenseSharing,
        PaymentHistory,
        NonInventoriedInstalls,
        SoftwareLicenseNonInventoriedCompliance,
        SoftwareProducts,
        AssociatedDocuments,
        SoftwareLicenseMeteringSummary,
        LicenseSoftwareProductsInstallationInfo,
        PaymentDetails,
        SoftwareLicenseSoftwareProducts
    }
}
