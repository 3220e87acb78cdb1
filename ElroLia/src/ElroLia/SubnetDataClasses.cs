/*
 * Lists a subnet's data classes: Audit is 0 and D_Subnet is 1.
 */
namespace ElroLia
{
    public enum SubnetDataClasses
    {
        Audit,
        D_Subnet
    }
}
