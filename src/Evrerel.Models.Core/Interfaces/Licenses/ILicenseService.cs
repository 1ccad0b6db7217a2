/*
 * Defines license status values and a service that loads, saves, parses and checks licenses per
 * system catalog, and that can also clear its caches.
 */
namespace Evrerel;

public enum LicenseStatus
{
    None = 0,
    Valid = 1,
    Expired = 2
}

/*授权服务接口*/
public interface ILicenseService : ICacheClearable
{
    void Load(string systemCatalogId);

    ILicenseEntity? CurrentLicense { get; }

    int Save(string systemCatalogId, string licenseKey);

    string GetHardwareInfo();

    LicenseStatus GetLicenseStatus(string systemCatalogId);

    ILicenseEntity? ParseLicense(string licenseKey);
}
