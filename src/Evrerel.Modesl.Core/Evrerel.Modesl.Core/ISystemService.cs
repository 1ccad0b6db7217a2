/*
 * Declares lookup of the default system catalog Id and of a catalog's system name.
 */
namespace Evrerel
{
    public interface ISystemService
    {
        string GetDefaultSystemCatalogId();
        string GetSystemName(string catalogId);
    }
}
