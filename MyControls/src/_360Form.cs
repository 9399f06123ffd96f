namespace MyControls
{
    /// <summary>
    /// 主窗体的皮肤窗体：自绘标题栏按钮与边框（同 SkinFormBase）
    /// </summary>
    public class _360Form : SkinFormBase
    {
    }
}
