using MyControls;

namespace MyControls
{
    /// <summary>
    /// 鼠标在按钮上的状态
    /// </summary>
    public enum EMouseState
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,

        /// <summary>
        /// 鼠标进入
        /// </summary>
        Move,

        /// <summary>
        /// 按下鼠标
        /// </summary>
        Down, 

        /// <summary>
        ///抬起鼠标
        /// </summary>
        Up,

        /// <summary>
        ///鼠标离开
        /// </summary>
        Leave
    }
}
