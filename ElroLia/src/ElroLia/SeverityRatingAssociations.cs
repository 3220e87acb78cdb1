/*
 * Names the three association kinds of a severity rating, valued 0, 1 and 2.
 */
namespace ElroLia
{
    public enum SeverityRatingAssociations
    {
        IsInstalledForSeverityRating,
        IsApplicableForSeverityRating,
        DefaultPackageRuleForSeverityRating
    }
}
