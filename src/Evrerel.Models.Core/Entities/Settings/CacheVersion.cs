using Microsoft.EntityFrameworkCore;

namespace Evrerel;

/// <summary>
/// 缓存版本表
/// </summary>
[Comment("缓存版本")]
[Index(nameof(Code))]
public class CacheVersion : BaseTable
{
    /// <summary>
    /// 缓存Key
    /// </summary>
    [Comment("缓存Key")]
    public string Code { get; set; }

    /// <summary>
    /// 版本号
    /// </summary>
    [Comment("版本号")]
    public int Version { get; set; }

    /// <summary>
    /// Code is indexed but not declared unique, so the schema does not reject duplicate keys.
    /// </summary>
    public CacheVersion()
    {
    }
}
