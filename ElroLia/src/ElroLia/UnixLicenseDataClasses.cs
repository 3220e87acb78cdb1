/*
 * Lists a Unix license's data classes by position from zero; SoftwareProducts is 11, so
 * AssociatedDocuments here is 12, not 11 as in SoftwareLicenseDataClasses.
 */
namespace ElroLia
{
    public enum UnixLicenseDataClasses
    {
        SoftwareLicenseDetails,
        Comment,
        Audit,
        SoftwarePurchaseSearchRule,
        InternalReference,
        StandardContractInformation,
        SoftwarePurchaseTied,
        AuthorizedCollections,
        ContractDetails,
        SoftwareLicenseSharing,
        NonInventoriedInstalls,
        SoftwareProducts,
        AssociatedDocuments
    }
}
