/*
 * Lists a severity rating's data classes, numbered 0 to 2 by position.
 */
namespace ElroLia
{
    public enum SeverityRatingDataClasses
    {
        Audit,
        D_SeverityRating,
        SeverityRatingLevel
    }
}
