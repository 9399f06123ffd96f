namespace MyControls
{
    /// <summary>
    /// 绘制上下滚动按钮事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
