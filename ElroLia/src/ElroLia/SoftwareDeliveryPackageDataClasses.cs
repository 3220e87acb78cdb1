/*
 * Lists a delivery package's data classes; D_Package is declared first, so it is 0.
 */
namespace ElroLia
{
    public enum SoftwareDeliveryPackageDataClasses
    {
        D_Package,
        Audit
    }
}
