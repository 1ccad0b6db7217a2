/*
 * Declares one settable string, SystemCatalogId, that records shared across several systems
 * expose.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 多系統均需設定此欄位,以對照出該筆資料屬於哪個Sytem, 也能以此欄位
    /// 做為識別系統資料隔離的條件
    /// </summary>
    public interface IMultiSystem
    {
        string SystemCatalogId { get; set; }
    }
}
