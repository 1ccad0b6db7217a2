/*
 * Per-user settings, with typed properties for language, theme and the e-mail and WeChat
 * notification choices, plus generic string values read and written by code. The overloads that
 * take a userId name the user explicitly.
 */
namespace Evrerel;

public interface IPreferenceService : ICacheClearable
{
    string? UserId { get; }

    string SystemCatalogId { get; set; }
    /// <summary>
    /// 系统语言
    /// </summary>
    string? Language { get; set; }

    /// <summary>
    /// 系统主题
    /// </summary>
    string? Theme { get; set; }

    /// <summary>
    /// 是否接收邮件通知
    /// </summary>
    bool ReceiveEmail { get; set; }

    /// <summary>
    /// 是否接收微信通知
    /// </summary>
    bool ReceiveWeChat { get; set; }

    string? GetPreferenceValue(string code);

    string? GetPreferenceValue(string code, string userId);

    void SetPreferenceValue(string code, string value);

    void SetPreferenceValue(string code, string value, string userId);
}
