/*
 * Lists the interaction states a control can be in, valued zero through three, visible only inside
 * this assembly.
 */
namespace MyControls
{
    /// <summary>
    /// 组件状态
    /// </summary>
    enum ControlState
    {
        Normal = 0,
        Hover = 1,
        Pressed = 2,
        Focused = 3
    }
}
