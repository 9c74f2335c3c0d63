namespace Evrerel.Core.Models
{
    /// <summary>
    /// Values are explicit from 0 to 3, so they stay fixed if the declarations are reordered.
    /// </summary>
    public enum FormSourceType
    {
        /// <summary>
        /// 数据表
        /// </summary>
        Table = 0, 
        /// <summary>
        /// URL
        /// </summary>
        URL = 1,
        /// <summary>
        /// 数据视图
        /// </summary>
        View = 2,
        /// <summary>
        /// E10
        /// </summary>
        E10 = 3
    }
}
