/*
 * Tests PagePermission against NSubstitute fakes. PageWith stubs a permission value for user U1,
 * system ERP and page P01 along with a license status, then calls SetPageCode, and the tests check
 * the flags, positions and Permission that result. OperationPermission.Parse is tested on its own
 * for bit values, empty input and out-of-range positions.
 */
using Evrerel.Permissions;
using NSubstitute;

namespace Evrerel.Tests;

public class PermissionTests
{
    private readonly IUserPermissionService _permissions = Substitute.For<IUserPermissionService>();
    private readonly IPreferenceService _preference = Substitute.For<IPreferenceService>();
    private readonly ILicenseService _license = Substitute.For<ILicenseService>();

    public PermissionTests()
    {
        _preference.SystemCatalogId.Returns("ERP");
        _preference.UserId.Returns("U1");
    }

    private PagePermission PageWith(int value, LicenseStatus status)
    {
        // Stubs match these exact arguments only; a call with any other user, system or code
        // returns 0, so SetPageCode must ask with the preference's user and system.
        _permissions.GetPagePermission("ERP", "U1", "P01").Returns(value);
        _license.GetLicenseStatus("ERP").Returns(status);
        var page = new PagePermission(_permissions, _preference, _license);
        page.SetPageCode("P01");
        return page;
    }

    [Fact]
    public void Flags_ReadTheBitsOfTheValue()
    {
        // Positions 1, 3 and 10 give 1 + 4 + 512 = 517, which sets CanRead, CanEdit and CanExport,
        // the first, third and tenth flags.
        var page = PageWith(new OperationPermission().Parse([1, 3, 10]), LicenseStatus.Valid);

        bool[] flags = [page.CanRead, page.CanAdd, page.CanEdit, page.CanDelete, page.CanObsolete,
            page.CanConfirm, page.CanCancelConfirm, page.CanSend, page.CanPrint, page.CanExport];
        Assert.Equal([true, false, true, false, false, false, false, false, false, true], flags);
        Assert.Equal([1, 3, 10], page.GetPositions());
        Assert.False(page.CanDo(32));
    }

    [Fact]
    public void Parse_GivesTheValueOfThePositions()
    {
        var permission = new OperationPermission();

        Assert.Equal(0b1000000101, permission.Parse([1, 3, 10]));
        // Position 31 is the highest allowed and sets bit 30, the top bit below the sign bit.
        Assert.Equal(1 << 30, permission.Parse([31]));
        Assert.Equal(0, permission.Parse(null!));
        Assert.Equal(0, permission.Parse([]));
        Assert.Equal("位置必须在1到31之间", Assert.Throws<Exception>(() => permission.Parse([0])).Message);
        Assert.Throws<Exception>(() => permission.Parse([2, 32]));
    }

    [Fact]
    public void SetPageCode_AsksTheServiceForThePreferencesUserAndSystem()
    {
        var page = PageWith(0b1111, LicenseStatus.Valid);

        _permissions.Received(1).GetPagePermission("ERP", "U1", "P01");
        Assert.Equal("P01", page.GetPageCode());
        Assert.Equal(0b1111, page.Permission);
    }

    [Theory]
    [InlineData(LicenseStatus.None, 0b1111, 1)]
    [InlineData(LicenseStatus.Expired, 0b1010, 1)]
    [InlineData(LicenseStatus.Expired, 0, 0)]
    public void SetPageCode_WithoutValidLicence_IsReadOnly(LicenseStatus status, int value, int expected)
    {
        var page = PageWith(value, status);

        // Without a valid license any nonzero value becomes 1, even when bit 1 was clear as in
        // 0b1010, while 0 stays 0.
        Assert.Equal(expected, page.Permission);
        Assert.Equal(expected == 1, page.CanRead);
        Assert.False(page.CanEdit);
    }
}
