/*
 * Entities with a Timestamp RowVersion for optimistic concurrency, as BaseTable implements it.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

public interface IConcurrencyControl
{
    [Timestamp]
    byte[]? RowVersion { get; set; }
}
