/*
 * Records who created and last updated a row and when; only CreateTime is non-nullable.
 */
namespace Evrerel;

public interface IDocumentAudit
{
    public string? CreateUser { get; set; }
    public DateTimeOffset CreateTime { get; set; }
    public string? UpdateUser { get; set; }
    public DateTimeOffset? UpdateTime { get; set; }
}
