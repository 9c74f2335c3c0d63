namespace Evrerel.Core.Models
{
    public enum FlowFilterType
    {
        /// <summary>
        /// Numbering starts at 1, so a default of 0 matches no member.
        /// </summary>
        FlowAddition = 1,
        DataApi = 2,
        StoreProcedure = 3,
        /// <summary>
        /// 调用接口
        /// </summary>
        Service = 4,
        /// <summary>
        /// 表单抬头字段内容
        /// </summary>
        FormHeaderColumn = 5,
        /// <summary>
        /// 表单明细字段内容
        /// </summary>
        FormDetailColumn = 6,
        /// <summary>
        /// The trailing comma lets a new member be appended without touching this line.
        /// </summary>
        SqlFunction = 7,
    }
}
