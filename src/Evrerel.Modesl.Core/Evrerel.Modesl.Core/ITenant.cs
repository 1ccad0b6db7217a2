/*
 * A contract for records that carry a settable string tenant identifier.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    public interface ITenant
    {
        string TenantId { get; set; }
    }
}
