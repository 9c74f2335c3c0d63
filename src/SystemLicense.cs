/*
 * License record whose company, flow-type and language lists are held as JSON strings and parsed
 * on each read by NotMapped, JsonIgnore properties. Serialization and storage therefore carry only
 * the raw strings, and the parsed arrays are rebuilt every time they are accessed, never cached.
 * The three parsers share one pattern: null input yields null, while a parse failure yields a
 * fallback instead of throwing.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Evrerel.Core.Models
{
    public class SystemLicense : ILicense
    {
        /// <summary>
        /// CPU序列号
        /// </summary>
        public string CpuId { get; set; }
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string HardDiskId { get; set; }
        /// <summary>
        /// 到期日
        /// </summary>
        public DateTimeOffset ExpireTime { get; set; }

        /// <summary>
        /// Computed on each read from ExpireTime, so it follows the host's time zone and is
        /// excluded from the database.
        /// </summary>
        [NotMapped]
        public DateTimeOffset ExpireTimeLocal => ExpireTime.ToLocalTime();

        /// <summary>
        /// 缓冲周期(天)
        /// </summary>
        public int BufferDays { get; set; }
        /// <summary>
        /// 系统标识
        /// </summary>
        public string SystemId { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName { get; set; }
        /// <summary>
        /// 授权公司
        /// </summary>
        public string Company { get; set; }

        [NotMapped]
        [JsonIgnore]
        public LicenseCompany[] LicensedCompanies
        {
            get
            {
                LicenseCompany[] companies = null;
                try
                {
                    // A null Company returns null; an empty string is not valid JSON, so it throws
                    // and ends in the error entry below.
                    if (Company != null)
                    {
                        var tt = System.Text.Json.Nodes.JsonNode.Parse(Company);
                        // Property names match case-sensitively by default:
                        // [{"Code":"A1","Name":"Alpha"}] yields one company with Code A1, whereas
                        // lowercase keys would leave those properties null.
                        companies = System.Text.Json.JsonSerializer.Deserialize<LicenseCompany[]>(tt);
                    }
                }
                catch (Exception e)
                {
                    // Any parse or deserialize failure becomes a single entry with Code ER and the
                    // innermost exception message as Name, so callers see the error instead of an
                    // exception.
                    companies = new[] { new LicenseCompany() { Code = "ER", Name = e.GetBaseException().Message, ShortName = "错误" } };
                }

                return companies;
            }
        }

        /// <summary>
        /// 流程种类
        /// </summary>
        public string FlowTypes { get; set; }

        [NotMapped]
        [JsonIgnore]
        public string[] LicensedFlowTypes
        {
            get
            {
                // Stays null when FlowTypes is null; only a parse failure yields an empty array.
                string[] c = null;
                try
                {
                    if (FlowTypes != null)
                    {
                        var tt = System.Text.Json.Nodes.JsonNode.Parse(FlowTypes);
                        // Expects a JSON array of strings such as ["A","B"]; a JSON object or
                        // numeric elements throw and fall to the empty array.
                        c = System.Text.Json.JsonSerializer.Deserialize<string[]>(tt);
                    }
                }
                catch
                {
                    c = new string[] { };
                }

                return c;
            }
        }

        /// <summary>
        /// 多语言
        /// </summary>
        public string MultiLanguages { get; set; }

        [NotMapped]
        [JsonIgnore]
        public string[] LicensedLanguages
        {
            get
            {
                // Null is returned only when MultiLanguages is null; a failed parse gives an empty array.
                string[] c = null;
                try
                {
                    if (MultiLanguages != null)
                    {
                        var tt = System.Text.Json.Nodes.JsonNode.Parse(MultiLanguages);
                        c = System.Text.Json.JsonSerializer.Deserialize<string[]>(tt);
                    }
                }
                catch
                {
                    c = new string[] { };
                }

                return c;
            }
        }

        /// <summary>
        /// 员工数量
        /// </summary>
        public int EmployeeQty { get; set; }
        /// <summary>
        /// 系统用户数量
        /// </summary>
        public int UserQty { get; set; }
        /// <summary>
        /// 流程数量
        /// </summary>
        public int FlowQty { get; set; }
        /// <summary>
        /// 公司数量
        /// </summary>
        public int CompanyQty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
