/*
 * Length limits for string columns, used in StringLength attributes such as those on BaseTable,
 * plus short prefixes grouped by subsystem.
 */
namespace Evrerel.Constants;

public static class Database
{
    /// <summary>
    /// 40 leaves room for the 36-character GUID keys that BaseTable generates.
    /// </summary>
    public const int COL_ID_LENGTH = 40;
    public const int COL_DEFAULT_LENGTH = 40;

    public const int COL_CODE_DEFAULT_LENGTH = 40;
    public const int COL_CODE_LONG_LENGTH = 100;
    public const int COL_NAME_DEFAULT_LENGTH = 200;
    public const int COL_NAME_LONG_LENGTH = 400;
    public const int COL_LANGUAGE_CODE_LENGTH = 150;
    public const int COL_PRODUCT_CODE_LENGTH = 200;
    public const int COL_PRODUCT_NAME_LENGTH = 400;
    public const int COL_BUSINESS_CODE_LENGTH = 40;
    public const int COL_BUSINESS_NAME_LENGTH = 100;
    public const int COL_BARCODE_LENGTH = 100;
    public const int COL_COMPANY_CODE_LENGTH = 40;
    public const int COL_COMPANY_NAME_SHORT_LENGTH = 40;
    public const int COL_COMPANY_NAME_LENGTH = 200;

    /// <summary>
    /// Prefixes, one per subsystem area; each ends with an underscore.
    /// </summary>
    public const string PREFIX_SYSTEM = "System_";
    public const string PREFIX_MES = "MES_";
    public const string PREFIX_ERP = "ERP_";
    public const string PREFIX_FLOW = "FL_";
    public const string PREFIX_OA = "OA_";
    public const string PREFIX_HR = "HR_";
}
