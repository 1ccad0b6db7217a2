/*
 * Entities tied to a system catalog through a SystemCatalogId string.
 */
namespace Evrerel;

public interface IMultiSystemEntity
{
    string SystemCatalogId { get; set; }
}
