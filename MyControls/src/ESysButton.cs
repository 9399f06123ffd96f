namespace MyControls
{
    /// <summary>
    /// 标题栏按钮类型
    /// </summary>
    public enum ESysButton
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,

        /// <summary>
        /// 关闭标签，小标签打开
        /// </summary>
        Close,
        
        /// <summary>
        /// 关闭标签，小标签关闭
        /// </summary>
        Close_Mini,

        /// <summary>
        /// 只有关闭按钮（同 Close）
        /// </summary>
        CloseButton = Close,

        /// <summary>
        /// 只有关闭按钮（同 Close）
        /// </summary>
        OnlyCloseBtn = Close
    }
}
