/*
 * User account fields: optional Id, required user name, optional email.
 */
namespace Evrerel;

public interface IUserEntity
{
    string? Id { get; set; }
    string UserName { get; set; }
    string? Email { get; set; }
}
