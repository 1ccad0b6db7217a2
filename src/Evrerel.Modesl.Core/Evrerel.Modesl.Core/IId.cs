/*
 * A contract for any record that exposes a settable string Id.
 */
namespace Evrerel
{
    public interface IId
    {
        string Id { get; set; }
    }
}
