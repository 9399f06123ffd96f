namespace MyControls
{
    /// <summary>
    /// 竖线：以 LineColor、LineWidth 画线。
    /// </summary>
    public class MyVline : MyLine
    {
        public MyVline()
        {
            Vertical = true;
        }
    }
}
