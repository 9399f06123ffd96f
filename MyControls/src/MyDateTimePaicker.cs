using DevComponents.Editors.DateTimeAdv;

namespace MyControls
{
    /// <summary>
    /// 日期输入框（DotNetBar DateTimeInput，可以不填日期）
    /// </summary>
    public class MyDateTimePaicker : DateTimeInput
    {
    }
}
