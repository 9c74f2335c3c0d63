/*
 * Employee categories with explicit values 0 to 2, so reordering members keeps each number.
 */
namespace Evrerel.Core.Models
{
    public enum EmployeeType : int
    {
        Direct = 0, Indirect = 1, LaborDispatch = 2
    }
}
