/*
 * Lists a warranty's data classes, numbered 0 to 6; CoveredHardware is 5.
 */
namespace ElroLia
{
    public enum WarrantyDataClasses
    {
        Comment,
        Audit,
        InternalReference,
        StandardContractInformation,
        ContractDetails,
        CoveredHardware,
        AssociatedDocuments
    }
}
