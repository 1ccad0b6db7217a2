namespace Evrerel;

/// <summary>
/// 企业上下文接口
/// </summary>
public interface ICompanyContext
{
    /// <summary>
    /// 获取启用的企业
    /// </summary>
    /// <returns></returns>
    IEnumerable<ICompanyEntity> GetValidCompanies();
}

/// <summary>
/// Code is non-nullable; Name and ShortName may be null.
/// </summary>
public interface ICompanyEntity
{
    string Code { get; set; }
    string? Name { get; set; }
    string? ShortName { get; set; }
}
