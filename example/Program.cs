/*
 * Builds a small set of linked model objects, prints one as JSON, validates an attachment that has
 * no FormId, reads licence lists out of JSON-encoded string fields, and checks an exchange rate
 * against its currency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Evrerel.Core.Models;

var company = new Company { Code = "C01", Name = "Example Co.", CreateUser = "admin", DefaultCurrency = "USD" };
var department = new Department { CompanyId = company.Id, Code = "D01", Name = "Finance", CreateUser = "admin" };
// Both DepartmentId and the Department navigation are set here, but serialization leaves the
// navigation out, so only the id links the two in the printed JSON.
var member = new DepartmentUser { UserId = "user-1", DepartmentId = department.Id, Department = department, CreateUser = "admin" };
Console.WriteLine("DepartmentUser JSON: " + JsonSerializer.Serialize(member));

var attachment = new Attachment("", 0, "/files", "a.pdf", "pdf", "admin");
var results = new List<ValidationResult>();
// Passing true checks every property attribute, such as string lengths, not only Required, and
// collects each failure into results.
bool valid = Validator.TryValidateObject(attachment, new ValidationContext(attachment), results, true);
Console.WriteLine($"Attachment valid: {valid}");
foreach (var result in results)
    Console.WriteLine("  " + result.ErrorMessage);

// Company and FlowTypes hold JSON arrays encoded as strings, so they are escaped inside the outer
// JSON, and the Licensed lists are parsed from them when read through ILicense.
ILicense license = JsonSerializer.Deserialize<SystemLicense>(
    """
    {"SystemId":"S1","Company":"[{\"Code\":\"C01\",\"Name\":\"Example Co.\"},{\"Code\":\"C02\",\"Name\":\"Second Co.\"}]",
     "FlowTypes":"[\"Leave\",\"Expense\"]","ExpireTime":"2027-12-31T00:00:00+00:00"}
    """);
foreach (var licensed in license.LicensedCompanies)
    Console.WriteLine($"Licensed company: {licensed.Code} {licensed.Name}");
Console.WriteLine("Licensed flow types: " + string.Join(", ", license.LicensedFlowTypes));
// MultiLanguages is not supplied in the licence JSON, so this line guards the case where
// LicensedLanguages is null.
Console.WriteLine($"Licensed languages: {(license.LicensedLanguages == null ? "none" : string.Join(", ", license.LicensedLanguages))}");

var currency = new Currency { Code = company.DefaultCurrency, Name = "US Dollar", CreateUser = "admin" };
var rate = new ExchangeRate { CurrencyId = currency.Id, Currency = currency, EffectiveDate = DateTimeOffset.UtcNow.Date, Rate = 7.1234m, CreateUser = "admin" };
Console.WriteLine($"Currency: {currency.Id} {currency.Code} {currency.Name}");
Console.WriteLine($"ExchangeRate: {rate.Id} {rate.Currency.Code} {rate.Rate} from {rate.EffectiveDate:yyyy-MM-dd}, valid: {Validator.TryValidateObject(rate, new ValidationContext(rate), null, true)}");
