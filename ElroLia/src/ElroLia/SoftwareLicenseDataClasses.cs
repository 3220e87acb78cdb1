/*
 * Lists a software license's data classes by position from zero; SoftwareLicenseDetails comes
 * first at 0, Comment is 1 and AssociatedDocuments is 11.
 */
namespace ElroLia
{
    public enum SoftwareLicenseDataClasses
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
        AssociatedDocuments
    }
}
