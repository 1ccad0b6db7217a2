/*
 * Turns command-line positions into a permission value and feeds it through the stub services to a
 * PagePermission for one page. It prints the value, the derived flags and positions, then a new
 * CacheVersion's Id and local creation time.
 */
using Evrerel;
using Evrerel.Example;
using Evrerel.Permissions;

int permission;
// A non-integer argument or a position outside 1 to 31 ends here with exit code 1; "1 3" instead
// parses to 5.
try
{
    permission = new OperationPermission().Parse(args.Select(int.Parse).ToArray());
}
catch (Exception ex)
{
    Console.Error.WriteLine(ex.Message);
    return 1;
}
Console.WriteLine($"Parse([{string.Join(", ", args)}]) = {permission}");

var pageCode = "SYS_USER";
var page = new PagePermission(new ExampleUserPermissionService(pageCode, permission),
    new ExamplePreferenceService(), new ExampleLicenseService());
// The stub license reports None, so, as the read-only tests expect, a nonzero parsed value shows
// up here as 1.
page.SetPageCode(pageCode);
Console.WriteLine($"Page {page.GetPageCode()}: permission {page.Permission}");
Console.WriteLine($"CanRead {page.CanRead}, CanAdd {page.CanAdd}, CanEdit {page.CanEdit}, CanDelete {page.CanDelete}, " +
    $"CanObsolete {page.CanObsolete}, CanConfirm {page.CanConfirm}, CanCancelConfirm {page.CanCancelConfirm}, " +
    $"CanSend {page.CanSend}, CanPrint {page.CanPrint}, CanExport {page.CanExport}");
Console.WriteLine($"Positions: [{string.Join(", ", page.GetPositions())}]");

var cache = new CacheVersion { Code = "menu" };
Console.WriteLine($"CacheVersion {cache.Id}, created {cache.CreateTimeLocal}");
return 0;
