/*
 * Names a user's association kinds as implicit integers; ManagerForUser is 4 and
 * DefaultPackageRuleForUser is 7.
 */
namespace ElroLia
{
    public enum UserAssociations
    {
        CompanyForUser,
        LocationForUser,
        DepartmentForUser,
        DirectReportsForUser,
        ManagerForUser,
        IsInstalledForUser,
        IsApplicableForUser,
        DefaultPackageRuleForUser
    }
}
