/*
 * Operation rights tied to a page code, which SetPageCode sets and GetPageCode reads back.
 */
namespace Evrerel.Permissions;

/// <summary>
/// 当前页面权限处理接口
/// </summary>
public interface IPagePermission : IOperationPermission
{
    void SetPageCode(string code);

    string GetPageCode();
}
