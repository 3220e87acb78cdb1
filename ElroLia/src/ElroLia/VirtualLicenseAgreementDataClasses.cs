/*
 * Lists a virtual license agreement's data classes, valued 0 to 5 by position.
 */
namespace ElroLia
{
    public enum VirtualLicenseAgreementDataClasses
    {
        Comment,
        Audit,
        InternalReference,
        StandardContractInformation,
        ContractDetails,
        AssociatedDocuments
    }
}
