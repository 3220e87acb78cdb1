/*
 * Lists the data classes of a service level agreement, numbered by position from Comment at 0
 * through ServiceDetails at 8.
 */
namespace ElroLia
{
    public enum ServiceLevelAgreementDataClasses
    {
        Comment,
        Audit,
        InternalReference,
        StandardContractInformation,
        ContractDetails,
        ContractRates,
        AssociatedDocuments,
        ServiceLevelAgreementDetails,
        ServiceDetails
    }
}
