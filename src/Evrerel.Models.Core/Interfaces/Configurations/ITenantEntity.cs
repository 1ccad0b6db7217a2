namespace Evrerel;

/// <summary>
/// Rows carry a tenant id; ISystemContext supplies the default one.
/// </summary>
public interface ITenantEntity
{
    /// <summary>
    /// 租户代码
    /// </summary>
    string TenantId { get; set; }
}
