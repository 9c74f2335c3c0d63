namespace Evrerel.Core.Models
{
    /// <summary>
    /// Values follow declaration order (Before 0, On 1, After 2); new members belong at the end.
    /// </summary>
    public enum FlowEventType
    {
        /// <summary>
        /// 事前
        /// </summary>
        Before,
        /// <summary>
        /// 过程中
        /// </summary>
        On,
        /// <summary>
        /// 事后
        /// </summary>
        After
    }
}
