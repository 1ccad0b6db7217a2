/*
 * Gives a user's permission mask for one page in a system catalog, and can clear its caches.
 */
namespace Evrerel.Permissions;

/// <summary>
/// 用户权限处理接口
/// </summary>
public interface IUserPermissionService : ICacheClearable
{
    int GetPagePermission(string systemCatalogId, string userId, string pageCode);
}
