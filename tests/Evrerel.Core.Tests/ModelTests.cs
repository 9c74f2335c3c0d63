/*
 * Checks the core model classes with xUnit facts: generated ids and creation stamps,
 * DataAnnotations validation, licence list parsing from JSON strings, JSON output of navigations
 * and parsed lists, attachment expiry defaults, and the numeric values of several enums. The
 * validation tests read failures through the shared Validate helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Evrerel.Core;
using Evrerel.Core.Models;
using Xunit;

namespace Evrerel.Core.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Runs every attribute check on all properties because validateAllProperties is true, and
        /// returns the failures, so an empty list means the model is valid.
        /// </summary>
        private static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        [Fact]
        public void NewRecordsGetHexIdAndCreationStampOfNow()
        {
            // The timestamps taken around construction bracket CreateTime, so the stamp must be
            // set when the object is created.
            var before = DateTimeOffset.UtcNow;
            var table = new BaseTable();
            var menu = new LeftMenu();
            var after = DateTimeOffset.UtcNow;

            // Ids must be exactly 32 uppercase hexadecimal characters and must differ between two
            // new instances.
            Assert.Matches(new Regex("^[0-9A-F]{32}$"), table.Id);
            Assert.Matches(new Regex("^[0-9A-F]{32}$"), menu.Id);
            Assert.NotEqual(table.Id, new BaseTable().Id);
            Assert.NotEqual(menu.Id, new LeftMenu().Id);
            Assert.InRange(table.CreateTime, before, after);
            Assert.InRange(menu.CreateTime, before, after);
            // CreateTimeLocal has to describe the same instant as CreateTime, whatever its offset.
            Assert.Equal(table.CreateTime.UtcDateTime, table.CreateTimeLocal.UtcDateTime);
            Assert.Equal(menu.CreateTime.UtcDateTime, menu.CreateTimeLocal.UtcDateTime);
        }

        [Fact]
        public void ValidationRefusesMissingOrTooLongFieldsAndPassesCompleteRecord()
        {
            var attachment = new Attachment("", 0, "/files", "a.pdf", "pdf", "admin");
            // An empty FormId must produce the FormId error message.
            Assert.Contains(Validate(attachment), r => r.ErrorMessage == "FormId不能为空");

            var log = new UpdateAuditedLog { ModelName = "Company", ModelFullName = "Evrerel.Core.Models.Company", KeyId = "K1", UpdateType = "Modified", CreateUser = "admin" };
            Assert.Empty(Validate(log));
            // Only UpdateType changes, so exactly one failure is expected, and it must name that
            // member.
            log.UpdateType = "ModifiedAgain";
            Assert.Equal("UpdateType", Assert.Single(Validate(log)).MemberNames.Single());
        }

        [Fact]
        public void LicensedCompaniesAreParsedFromCompanyOrCarryTheError()
        {
            ILicense license = new SystemLicense { Company = "[{\"Code\":\"C01\",\"Name\":\"One\"},{\"Code\":\"C02\",\"Name\":\"Two\"}]" };
            Assert.Equal(new[] { "C01", "C02" }, license.LicensedCompanies.Select(c => c.Code));

            // Unparseable Company text does not throw; instead the list holds one entry with Code
            // ER and a non-empty Name.
            license.Company = "not json";
            var error = Assert.Single(license.LicensedCompanies);
            Assert.Equal("ER", error.Code);
            Assert.False(string.IsNullOrEmpty(error.Name));
        }

        [Fact]
        public void LicensedFlowTypesAndLanguagesAreParsedFromTheirOwnField()
        {
            var license = new SystemLicense { FlowTypes = "[\"Leave\"]", MultiLanguages = "[\"zh-CN\",\"en\"]" };
            Assert.Equal(new[] { "Leave" }, license.LicensedFlowTypes);
            Assert.Equal(new[] { "zh-CN", "en" }, license.LicensedLanguages);

            // An unset FlowTypes gives null, while unparseable MultiLanguages gives an empty list,
            // so the two fallbacks differ.
            license = new SystemLicense { Company = "[]", MultiLanguages = "not json" };
            Assert.Null(license.LicensedFlowTypes);
            Assert.Empty(license.LicensedLanguages);
        }

        [Fact]
        public void JsonLeavesOutNavigationsAndParsedLicenceLists()
        {
            var member = new DepartmentUser { UserId = "u1", Department = new Department { Name = "Finance" } };
            using (var doc = JsonDocument.Parse(JsonSerializer.Serialize(member)))
            {
                // The Department navigation must not appear in the JSON, while the scalar UserId
                // does.
                Assert.False(doc.RootElement.TryGetProperty("Department", out _));
                Assert.Equal("u1", doc.RootElement.GetProperty("UserId").GetString());
            }

            var license = new SystemLicense { Company = "[{\"Code\":\"C01\"}]", FlowTypes = "[\"Leave\"]", MultiLanguages = "[\"en\"]" };
            using (var doc = JsonDocument.Parse(JsonSerializer.Serialize(license)))
            {
                // Company is written out as its raw string, and no property whose name starts with
                // Licensed is serialized.
                Assert.Equal(license.Company, doc.RootElement.GetProperty("Company").GetString());
                Assert.DoesNotContain(doc.RootElement.EnumerateObject(), p => p.Name.StartsWith("Licensed"));
            }
        }

        [Fact]
        public void ExchangeRateNeedsItsCurrencyId()
        {
            var currency = new Currency { Code = "USD", Name = "US Dollar", CreateUser = "admin" };
            var rate = new ExchangeRate { CurrencyId = currency.Id, Currency = currency, Rate = 7.1m, CreateUser = "admin" };
            Assert.Empty(Validate(rate));

            // Clearing CurrencyId alone must produce one failure tied to CurrencyId, even though
            // the Currency navigation is still set.
            rate.CurrencyId = null;
            Assert.Equal("CurrencyId", Assert.Single(Validate(rate)).MemberNames.Single());
        }

        [Fact]
        public void AttachmentKeepsAGivenExpiryAndDefaultsToSevenDays()
        {
            var expiry = new DateTimeOffset(2027, 3, 1, 0, 0, 0, TimeSpan.Zero);
            // The full constructor takes the expiry and the original name directly, and the given
            // expiry must be kept unchanged.
            var given = new Attachment("F1", "D1", 1, "/files", "a.pdf", "pdf", expiry, "admin", "orig.pdf");
            Assert.Equal(expiry, given.ExpireTime);

            // The default expiry is seven days after construction, bracketed by times taken before
            // and after.
            var before = DateTimeOffset.UtcNow.AddDays(7);
            var defaulted = new Attachment("F1", 0, "/files", "a.pdf", "pdf", "admin");
            Assert.InRange(defaulted.ExpireTime.Value, before, DateTimeOffset.UtcNow.AddDays(7));
            // The short constructor leaves FormDetailId empty and uses the file name as
            // OriginalName.
            Assert.Equal("", defaulted.FormDetailId);
            Assert.Equal("a.pdf", defaulted.OriginalName);
        }

        [Fact]
        public void StoredCodesKeepTheirNumbers()
        {
            // Pins the underlying integers of these enum members, so reordering or renumbering
            // them fails this test.
            Assert.Equal(5, (int)FormStatus.Other);
            Assert.Equal(8, (int)FlowServiceType.Ignore);
            Assert.Equal(1, (int)FlowFilterType.FlowAddition);
            Assert.Equal(0, (int)ApiMethod.SP);
            Assert.Equal(4, (int)AccountType.Other);
        }
    }
}
