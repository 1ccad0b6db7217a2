/*
 * Holds operation rights as one integer in which position n, counted from 1, is the bit 1 << (n −
 * 1). Each Can property checks a fixed position, from 1 for read to 10 for export; GetPositions
 * expands the mask into its set positions, and Parse packs positions back into a mask.
 */
namespace Evrerel.Permissions;

public class OperationPermission : IOperationPermission
{
    public bool CanAdd => CanDo(2);

    public bool CanCancelConfirm => CanDo(7);

    public bool CanConfirm => CanDo(6);

    public bool CanDelete => CanDo(4);

    public bool CanEdit => CanDo(3);

    public bool CanObsolete => CanDo(5);

    public bool CanRead => CanDo(1);

    public bool CanSend => CanDo(8);

    public bool CanPrint => CanDo(9);

    public bool CanExport => CanDo(10);

    public bool CanDo(int bitPos)
    {
        // Positions above 31 return false. Position 1 is bit 1 and position 3 is bit 4, so a mask
        // of 5 allows read and edit.
        if (bitPos <= 31)
        {
            int bit = 1 << (bitPos - 1);
            return (bit & Permission) == bit;
        }
        else
            return false;
    }

    public int Permission { get; protected set; }

    public int[] GetPositions()
    {
        var positions = new List<int>();
        for (int i = 1; i <= 31; i++)
        {
            if (CanDo(i))
                positions.Add(i);
        }
        return [.. positions];
    }

    public int Parse(int[] positions)
    {
        // An empty or null list gives 0. Any position outside 1 to 31 throws. Duplicates are
        // harmless because OR sets a bit only once, so [1, 3, 3] gives 5.
        if (positions == null || positions.Count() == 0)
            return 0;

        // 初始化fieldPosition为0
        int fieldPosition = 0;

        // 遍历二进制位集合
        foreach (var position in positions)
        {
            // 检查位置是否在1到31之间
            if (position >= 1 && position <= 31)
            {
                // 计算当前位置对应的二进制值
                int positionValue = 1 << (position - 1);
                // 将当前位置的二进制值添加到fieldPosition中
                fieldPosition |= positionValue;
            }
            else
            {
                // 如果位置不在1到31之间，则抛出异常
                throw new Exception("位置必须在1到31之间");
            }
        }
        // 返回计算得到的fieldPosition值
        return fieldPosition;
    }
}
