/*
 * Lists account kinds, each pinned to an explicit integer from 0 to 4.
 */
namespace Evrerel.Core.Models
{
    public enum AccountType
    {
        Inside = 0,
        Customer = 1,
        Vendor = 2,
        Customs = 3,
        Other = 4
    }
}
