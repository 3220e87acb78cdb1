/*
 * Lists a service pack's data classes, implicitly numbered from Audit at 0 to D_SoftwareComponent
 * at 2.
 */
namespace ElroLia
{
    public enum ServicePackDataClasses
    {
        Audit,
        D_ServicePack,
        D_SoftwareComponent
    }
}
