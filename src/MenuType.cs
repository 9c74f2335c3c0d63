namespace Evrerel.Core.Models
{
    /// <summary>
    /// 菜单类型
    /// </summary>
    public enum MenuType
    {
        /// <summary>
        /// Values are implicit, so PCLeft is 0 and MobileHidden is 1.
        /// </summary>
        PCLeft,
        MobileHidden
    }
}
