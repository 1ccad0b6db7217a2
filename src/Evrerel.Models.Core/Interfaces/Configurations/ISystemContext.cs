/*
 * Supplies default system catalog and tenant IDs, plus a catalog's name, which may be null.
 */
namespace Evrerel;

public interface ISystemContext
{
    string GetDefaultSystemCatalogId();
    string? GetSystemName(string catalogId);
    string GetDefaultTenantId();
}
