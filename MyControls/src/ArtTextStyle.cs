namespace MyControls
{
    /// <summary>
    /// 艺术字类型
    /// </summary>
    public enum ArtTextStyle
    {
        /// <summary>
        /// 正常字体
        /// </summary>
        None,

        /// <summary>
        /// 带边框
        /// </summary>
        Border,

        /// <summary>
        /// 浮雕 
        /// </summary>
        Relievo,

        /// <summary>
        /// 线条
        /// </summary>
        Forme,

        /// <summary>
        /// 发光
        /// </summary>
        Glow,

        /// <summary>
        /// 浮雕（同 Relievo）
        /// </summary>
        Emboss = Relievo
    }
}
