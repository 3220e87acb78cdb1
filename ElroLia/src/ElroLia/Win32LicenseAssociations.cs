/*
 * Names a Win32 license's association kinds as implicit integers, from
 * SoftwarePurchasesForWin32License at 0 to the last member at 5.
 */
namespace ElroLia
{
    public enum Win32LicenseAssociations
    {
        SoftwarePurchasesForWin32License,
        LocationForWin32License,
        AssignedUserForWin32License,
        IsInstalledForWin32License,
        IsApplicableForWin32License,
        DefaultPackageRuleForWin32License
    }
}
