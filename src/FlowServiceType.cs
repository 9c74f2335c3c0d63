namespace Evrerel.Core.Models
{
    /// <summary>
    /// Values are implicit and run from Send at 0 to Ignore at 8, so any insertion renumbers every
    /// later action, including values already stored.
    /// </summary>
    public enum FlowServiceType
    {
        /// <summary>
        /// 发起
        /// </summary>
        Send,
        /// <summary>
        /// 撤回
        /// </summary>
        Recall,
        /// <summary>
        /// 同意
        /// </summary>
        Agree,
        /// <summary>
        /// 撤销同意
        /// </summary>
        UndoAgree,
        /// <summary>
        /// 不同意
        /// </summary>
        Reject,
        /// <summary>
        /// 撤销不同意
        /// </summary>
        UndoReject,
        /// <summary>
        /// 知会
        /// </summary>
        Acknowledge,
        /// <summary>
        /// 完成
        /// </summary>
        Complete,
        /// <summary>
        /// 忽略
        /// </summary>
        Ignore
    }
}
