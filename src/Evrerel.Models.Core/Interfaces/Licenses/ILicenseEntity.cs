namespace Evrerel;

/// <summary>
/// Hardware-bound license: CpuId and HardDiskId tie it to one machine, and the quantity fields cap
/// employees, users, flows and companies. The comma-separated strings are also exposed as split
/// arrays.
/// </summary>
public interface ILicenseEntity
{
    /// <summary>
    /// cpu的序列号
    /// </summary>
    public string CpuId { get; set; }

    /// <summary>
    /// 硬盘的序列号
    /// </summary>
    public string HardDiskId { get; set; }

    /// <summary>
    /// 到期时间
    /// </summary>
    public DateTimeOffset ExpireTime { get; set; }

    /// <summary>
    /// 到期时间(本地时间)
    /// </summary>
    public DateTimeOffset ExpireTimeLocal { get; }

    /// <summary>
    /// 缓冲期间：当在截止时间还允许用，截止时间减一些时间，比如5天。缓冲期间超过7天时，每次打开系统会出警告。
    /// </summary>
    public int BufferDays { get; set; }

    /// <summary>
    /// ERP|MES
    /// </summary>
    public string SystemId { get; set; }

    /// <summary>
    /// ERP|MES
    /// </summary>
    public string SystemName { get; set; }

    /// <summary>
    /// 授权单位（第一行）
    /// </summary>
    public string? Company { get; set; }

    /// <summary>
    /// 授权单位至公司代码映射
    /// </summary>
    public LicenseCompany[] LicensedCompanies { get; }

    /// <summary>
    /// 工作流（用英文逗号分割）
    /// </summary>
    public string? FlowTypes { get; set; }

    /// <summary>
    /// 工作流（数组）
    /// </summary>
    public string[] LicensedFlowTypes { get; }

    /// <summary>
    /// 多语言（用英文逗号分割）
    /// </summary>
    public string? MultiLanguages { get; set; }

    /// <summary>
    /// 多语言（数组）
    /// </summary>
    public string[] LicensedLanguages { get; }

    /// <summary>
    /// 人员授权数量
    /// </summary>
    public int EmployeeQty { get; set; }

    /// <summary>
    /// 用户授权数量
    /// </summary>
    public int UserQty { get; set; }

    /// <summary>
    /// 工作流授权数量
    /// </summary>
    public int FlowQty { get; set; }

    /// <summary>
    /// 公司授权数量
    /// </summary>
    public int CompanyQty { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Memo { get; set; }

    /// <summary>
    /// Read-only status flags; callers change ExpireTime or BufferDays rather than these.
    /// </summary>
    public bool LicenseExpireSoon { get; }

    public bool LicenseExpired { get; }

    /// <summary>
    /// Expiry and stop dates are separate getters; keep them distinct, because BufferDays lets use
    /// continue past the deadline.
    /// </summary>
    DateTimeOffset GetExpireDate();

    DateTimeOffset GetStopDate();
}
