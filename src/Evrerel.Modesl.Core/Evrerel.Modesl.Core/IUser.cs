/*
 * Declares a user with a string Id, a user name and an email.
 */
namespace Evrerel
{
    public interface IUser
    {
        string Id { get; set; }

        string UserName { get; set; }

        string Email { get; set; }
    }
}
