/*
 * Lists a software bulletin's data classes, numbered 0 to 3 by position.
 */
namespace ElroLia
{
    public enum SoftwareBulletinDataClasses
    {
        Audit,
        ProviderReference,
        D_SoftwareBulletin,
        PMSeverityRating
    }
}
