/*
 * Lists a software update's data classes; InventoryRulePrerequisite is declared first, so it is 0
 * and Audit is 1.
 */
namespace ElroLia
{
    public enum SoftwareUpdateDataClasses
    {
        InventoryRulePrerequisite,
        Audit,
        D_SoftwareComponent
    }
}
