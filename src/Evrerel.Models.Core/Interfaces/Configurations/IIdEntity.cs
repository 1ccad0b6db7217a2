/*
 * Any entity identified by a settable string Id property.
 */
namespace Evrerel;

public interface IIdEntity
{
    public string Id { get; set; }
}
