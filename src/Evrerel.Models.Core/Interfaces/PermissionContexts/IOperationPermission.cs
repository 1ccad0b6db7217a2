/*
 * Operation rights packed into one integer bit mask: each Can property tests one bit position,
 * while Parse and GetPositions convert between lists of positions and the mask.
 */
namespace Evrerel.Permissions;

/// <summary>
/// 操作权限
/// </summary>
public interface IOperationPermission
{
    bool CanRead { get; }
    bool CanAdd { get; }
    bool CanEdit { get; }
    bool CanDelete { get; }
    bool CanObsolete { get; }
    bool CanConfirm { get; }
    bool CanCancelConfirm { get; }
    bool CanSend { get; }
    bool CanPrint { get; }
    bool CanExport { get; }
    int Permission { get; }

    bool CanDo(int bitPos);

    int Parse(int[] positions);

    int[] GetPositions();
}
