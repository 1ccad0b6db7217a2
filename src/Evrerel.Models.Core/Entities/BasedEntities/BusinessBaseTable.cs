/*
 * Adds an optional company code column to the base entity, capped at the 40-character ID length.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

public class BusinessBaseTable : BaseTable
{
    public BusinessBaseTable()
    {
    }

    /// <summary>
    /// 公司代码
    /// </summary>
    [Comment("公司代码")]
    [StringLength(Constants.Database.COL_ID_LENGTH)]
    public string? CompanyCode { get; set; }
}
