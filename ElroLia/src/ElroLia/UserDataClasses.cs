/*
 * Lists a user's data classes, numbered 0 to 6 in declaration order.
 */
namespace ElroLia
{
    public enum UserDataClasses
    {
        GlobalUserContactDetails,
        Audit,
        GlobalActiveDirectoryDetails,
        Identity,
        GlobalUserGeneralDetails,
        GlobalWindowsUsers,
        EmployeeID
    }
}
