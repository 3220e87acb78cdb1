/*
 * Lists a service's three data classes, numbered 0 to 2 in declaration order.
 */
namespace ElroLia
{
    public enum ServiceDataClasses
    {
        Comment,
        Audit,
        AssociatedDocuments
    }
}
