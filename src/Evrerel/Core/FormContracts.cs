/*
 * Declares form status values and audit-field contracts, then generic per-form operations in a
 * second namespace. Status-bearing forms combine the base-form contract with the audit fields, and
 * the updatable variant adds a string Id. Confirm and reserve services require T to derive from
 * BaseTable, while delete and save accept any type.
 */
namespace Evrerel.Core
{
    /// <summary>
    /// Values are implicit, New = 0 through Other = 5; inserting a member shifts every later
    /// number.
    /// </summary>
    public enum FormStatus : int
{
	New,
	Approving,
	Finish,
	Close,
	Invalid,
	Other
}

    public interface IAuditedEntity
{
    System.DateTimeOffset CreateTime
    { get; set; } 
    string CreateUser
    { get; set; } 
    System.DateTimeOffset? UpdateTime
    { get; set; } 
    string UpdateUser
    { get; set; } 
}

    public interface IStatusForm : IBaseForm, IAuditedEntity
{
    FormStatus Status
    { get; set; } 
}

    public interface IUpdateAuditedEntity : IAuditedEntity
{
    string Id
    { get; set; } 
}
}

namespace Evrerel.Core.FormDB.Interface
{
    public interface IFormConfirmService<T> where T : Evrerel.Core.BaseTable
{
    System.Threading.Tasks.Task<bool> ConfirmAsync(T form, string userId);

    System.Threading.Tasks.Task<bool> CancelConfirmAsync(T form, string userId);
}

    public interface IFormDeleteService<T>
{
    System.Threading.Tasks.Task<bool> DeleteAsync(T form, string userId);
}

    public interface IFormReserveService<T> where T : Evrerel.Core.BaseTable
{
    System.Threading.Tasks.Task<bool> ReserveAsync(T form, string userId);

    System.Threading.Tasks.Task<bool> CancelReserveAsync(T form, string userId);
}

    public interface IFormSaveService<T>
{
    System.Threading.Tasks.Task<System.Tuple<bool,string>> SaveAsync(T form, string userId);
}
}
