namespace Evrerel.Constants;

/// <summary>
/// Role codes are matched as these exact strings, so renaming a constant is harmless but changing
/// its text is not.
/// </summary>
public static class Roles
{
    /// <summary>
    /// 管理员角色，不用写入到数据表User_Role中，它自动获得其他角色具有的所有权限。
    /// </summary>
    public const string ROLE_ADMIN = "admin";

    /// <summary>
    /// 机器人管理员
    /// </summary>
    public const string ROLE_MACHINE_ADMIN = "machine.admin";

    /// <summary>
    /// 人事管理员
    /// </summary>
    public const string ROLE_HR_ADMIN = "hr.admin";

    /// <summary>
    /// OA管理员
    /// </summary>
    public const string ROLE_OA_ADMIN = "oa.admin";

    /// <summary>
    /// 部门管理员
    /// </summary>
    public const string ROLE_DEPARTMENT_ADMIN = "department.admin";

    /// <summary>
    /// 财务角色
    /// </summary>
    public const string ROLE_FINANCE = "finance";

    public const string HR_FINANCE = "hr";
}
