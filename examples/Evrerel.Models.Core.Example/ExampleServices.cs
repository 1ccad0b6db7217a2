/*
 * Stub versions of the three services that PagePermission takes, keeping no state beyond their
 * constructor arguments and settable properties. The permission stub answers for one configured
 * page code. The preference stub fixes user U001 in system ERP and stores no value it is given.
 * The license stub always reports LicenseStatus.None and parses or saves nothing.
 */
using Evrerel.Permissions;

namespace Evrerel.Example;

/// <summary>
/// 示例用的用户权限服务，代替后端自己的服务：只给一个页面的权限
/// </summary>
public class ExampleUserPermissionService(string pageCode, int permission) : IUserPermissionService
{
    /// <summary>
    /// Only the code is compared and system and user are ignored, so ("SYS_USER", 5) gives 5 for
    /// SYS_USER under any user and 0 for every other code.
    /// </summary>
    public int GetPagePermission(string systemCatalogId, string userId, string code) => code == pageCode ? permission : 0;

    public void ResetCache() { }

    public void ClearCaches(params string[] keys) { }
}

/// <summary>
/// 示例用的偏好服务，代替后端自己的服务：示例的用户和系统
/// </summary>
public class ExamplePreferenceService : IPreferenceService
{
    public string? UserId => "U001";

    public string SystemCatalogId { get; set; } = "ERP";

    public string? Language { get; set; }

    public string? Theme { get; set; }

    public bool ReceiveEmail { get; set; }

    public bool ReceiveWeChat { get; set; }

    public string? GetPreferenceValue(string code) => null;

    public string? GetPreferenceValue(string code, string userId) => null;

    public void SetPreferenceValue(string code, string value) { }

    public void SetPreferenceValue(string code, string value, string userId) { }

    public void ResetCache() { }

    public void ClearCaches(params string[] keys) { }
}

/// <summary>
/// 示例用的授权服务，代替后端自己的服务：没有授权，总是回答LicenseStatus.None
/// </summary>
public class ExampleLicenseService : ILicenseService
{
    public ILicenseEntity? CurrentLicense => null;

    public LicenseStatus GetLicenseStatus(string systemCatalogId) => LicenseStatus.None;

    public void Load(string systemCatalogId) { }

    public int Save(string systemCatalogId, string licenseKey) => 0;

    public string GetHardwareInfo() => "";

    public ILicenseEntity? ParseLicense(string licenseKey) => null;

    public void ResetCache() { }

    public void ClearCaches(params string[] keys) { }
}
