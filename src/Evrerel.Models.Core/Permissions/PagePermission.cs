/*
 * SetPageCode must run first: it stores the page code and fetches the user's mask for that page in
 * the preference service's system catalog. Until it runs, Permission is 0 and every Can property
 * is false.
 */
namespace Evrerel.Permissions;

public class PagePermission(
    IUserPermissionService menuPermission,
    IPreferenceService preference,
    ILicenseService licenseService) : OperationPermission, IPagePermission
{
    private string pageCode;

    private readonly IUserPermissionService _menu = menuPermission;
    private readonly IPreferenceService _preference = preference;
    private readonly ILicenseService _licenseService = licenseService;

    public string GetPageCode() => pageCode;

    protected string SystemCatalogId => _preference.SystemCatalogId;

    public void SetPageCode(string code)
    {
        pageCode = code;

        var permission = _menu.GetPagePermission(SystemCatalogId, _preference.UserId, code);

        // Without a Valid license, the mask drops to read only, so any positive mask such as 5
        // becomes 1, and anything else becomes 0.
        if (_licenseService.GetLicenseStatus(SystemCatalogId) == LicenseStatus.Valid)
            Permission = permission;
        else
            Permission = permission > 0 ? 1 : 0;
    }
}
