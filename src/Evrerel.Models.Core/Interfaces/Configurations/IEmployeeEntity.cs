/*
 * Employee records that carry the ID of their linked user account.
 */
namespace Evrerel;

public interface IEmployeeEntity : IBaseTable
{
    /// <summary>
    /// 人员和用户ID双向关联(IBaseEmployee，IBaseUser.Id，)，新员工IBaseEmployee/新用户IBaseUser的Id是相同的
    /// </summary>
    public string UserId { get; set; }
}
