using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

/// <summary>
/// 企业表
/// </summary>
[Comment("授权公司")]
public class LicenseCompany
{
    /// <summary>
    /// 客户
    /// </summary>
    [StringLength(Constants.Database.COL_ID_LENGTH)]
    [Comment("客户Id")]
    public string? CustomerId { get; set; }

    /// <summary>
    /// 企业代码
    /// </summary>
    [Comment("公司代码")]
    public string Code { get; set; }

    /// <summary>
    /// 企业名称
    /// </summary>
    [Comment("公司名称")]
    public string? Name { get; set; }

    /// <summary>
    /// 简称
    /// </summary>
    [Comment("简称")]
    public string? ShortName { get; set; }
}
