namespace Talvafen.HX.Enums
{
    /// <summary>
    /// 方向
    /// </summary>
    public enum EDirection
    {
        /// <summary>
        /// 上
        /// </summary>
        Up,

        /// <summary>
        /// 下
        /// </summary>
        Down,

        /// <summary>
        /// 左
        /// </summary>
        Left,

        /// <summary>
        /// 右
        /// </summary>
        Right
    }
}
