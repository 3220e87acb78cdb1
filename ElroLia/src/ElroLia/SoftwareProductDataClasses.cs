/*
 * Lists a software product's data classes, holding only Audit at value 0.
 */
namespace ElroLia
{
    public enum SoftwareProductDataClasses
    {
        Audit
    }
}
