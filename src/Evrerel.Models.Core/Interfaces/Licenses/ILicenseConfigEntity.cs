namespace Evrerel;

/// <summary>
/// Pairs a license request number with the license text issued for it.
/// </summary>
public interface ILicenseConfigEntity
{
    /// <summary>
    /// 授权请求序号
    /// </summary>
    public string RequestSN { get; set; }

    /// <summary>
    /// 授权密钥信息
    /// </summary>
    public string License { get; set; }
}
