/*
 * Declares a license tied to a machine's CPU and hard disk identifiers. It holds an expiry time
 * with buffer days, the system, the licensed companies, flow types and languages, quantity limits
 * and a memo, plus read-only expiry flags and date getters.
 */
using System;

namespace Evrerel
{
    public interface ILicense
    {
        string CpuId { get; set; }

        string HardDiskId { get; set; }

        DateTimeOffset ExpireTime { get; set; }

        //前提是ExpireTime数据为UTC
        DateTimeOffset ExpireTimeLocal { get; }

        int BufferDays { get; set; }

        string SystemId { get; set; }

        string SystemName { get; set; }

        string Company { get; set; }

        /// <summary>
        /// The read-only arrays sit beside the string setters FlowTypes and MultiLanguages, and the
        /// interface sets no rule for how each array is built from its string.
        /// </summary>
        LicenseCompany[] LicensedCompanies { get; }

        string FlowTypes { get; set; }

        string[] LicensedFlowTypes { get; }

        string MultiLanguages { get; set; }

        string[] LicensedLanguages { get; }

        int EmployeeQty { get; set; }

        int UserQty { get; set; }

        int FlowQty { get; set; }

        int CompanyQty { get; set; }

        string Memo { get; set; }

        bool LicenseExpireSoon { get; }

        bool LicenseExpired { get; }

        DateTimeOffset GetExpireDate();

        DateTimeOffset GetStopDate();
    }
}
