/*
 * An employee record combines the base table, Id and document audit contracts with a user
 * identifier.
 */
namespace Evrerel
{
    public interface IEmployee : IBaseTable, IId, IDocumentAudit
    {
        string UserId { get; set; }
    }
}
