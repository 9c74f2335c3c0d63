using System;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// The read-only members are derived from the settable raw fields rather than stored
    /// themselves.
    /// </summary>
    public interface ILicense
    {
        /// <summary>
        /// CPU序列号
        /// </summary>
        string CpuId { get; set; }
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        string HardDiskId { get; set; }
        /// <summary>
        /// 到期日
        /// </summary>
        DateTimeOffset ExpireTime { get; set; }

        /// <summary>
        /// Derived from ExpireTime in local time; it has no setter.
        /// </summary>
        DateTimeOffset ExpireTimeLocal { get; }

        /// <summary>
        /// 缓冲周期(天)
        /// </summary>
        int BufferDays { get; set; }
        /// <summary>
        /// 系统标识
        /// </summary>
        string SystemId { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        string SystemName { get; set; }
        /// <summary>
        /// 授权公司
        /// </summary>
        string Company { get; set; }

        /// <summary>
        /// Parsed from the JSON text held in Company.
        /// </summary>
        LicenseCompany[] LicensedCompanies { get; }

        /// <summary>
        /// 流程种类
        /// </summary>
        string FlowTypes { get; set; }

        /// <summary>
        /// Parsed from the JSON text held in FlowTypes.
        /// </summary>
        string[] LicensedFlowTypes { get; }

        /// <summary>
        /// 多语言
        /// </summary>
        string MultiLanguages { get; set; }

        /// <summary>
        /// Parsed from the JSON text held in MultiLanguages.
        /// </summary>
        string[] LicensedLanguages { get; }

        /// <summary>
        /// 员工数量
        /// </summary>
        int EmployeeQty { get; set; }
        /// <summary>
        /// 系统用户数量
        /// </summary>
        int UserQty { get; set; }
        /// <summary>
        /// 流程数量
        /// </summary>
        int FlowQty { get; set; }
        /// <summary>
        /// 公司数量
        /// </summary>
        int CompanyQty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        string Memo { get; set; }
    }
}
