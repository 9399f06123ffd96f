namespace MyControls
{
    /// <summary>
    /// 渐变方式
    /// </summary>
    public enum GradientMode
    {
        /// <summary>
        /// 向下
        /// </summary>
        Vertical,

        /// <summary>
        /// 向下对称
        /// </summary>
        VerticalCenter,

        /// <summary>
        /// 向右
        /// </summary>
        Horizontal,

        /// <summary>
        /// 向右对称
        /// </summary>
        HorizontalCenter,

        /// <summary>
        /// 向下倾斜
        /// </summary>
        Diagonal,

        /// <summary>
        /// 向左倾斜
        /// </summary>
        BackwardDiagonal
    }
}
