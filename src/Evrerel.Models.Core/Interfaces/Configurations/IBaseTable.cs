namespace Evrerel;

/// <summary>
/// 基本表接口
/// </summary>
public interface IBaseTable
{
}
