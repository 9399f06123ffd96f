/*
 * Gives a form a custom look on top of FormBase. It overrides the rectangles where the minimize,
 * maximize and close buttons sit along the top-right edge, paints those buttons from embedded
 * images chosen by each button's mouse state, and can draw a one-pixel gray frame. OnPaint draws
 * the buttons and frame before calling the base paint, and every resize rebuilds the window region
 * from the current size. CloseRect.Width is the anchor the other button rectangles are measured
 * from.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalteZo.Resource;

namespace MyControls
{
  /// <summary>
  /// 自定义样式窗体
  /// </summary>
  public class SkinFormBase : FormBase
  {
    private bool _showBorder = true;    //是否显示边框

    private Image _borderImage = AssemblyHelper.GetImage("img_main_bg.png");

    public SkinFormBase()
    {
      this.InitializeComponent();
    }

    #region 属性

    /// <summary>
    /// 是否显示边框
    /// </summary>
    public bool ShowBorder { get => _showBorder; set => _showBorder = value; }

    #endregion

    #region 重载父类对象

    /// <summary>
    /// 获取最大化按钮位置
    /// </summary>
    protected override Rectangle MaxRect
    {
      // Sits directly left of the close button; with Width 433 the close button starts at 394, so
      // this one starts at 366.
      get
      {
        if (MaximizeBox)
        {
          return new Rectangle(Width - CloseRect.Width - 28, -1, 28, 20);
        }
        return new Rectangle(0, 0, 0, 0);
      }
    }
    /// <summary>
    /// 获取最小化按钮位置
    /// </summary>
    protected override Rectangle MiniRect
    {
      get
      {
        // With the Normal button set and a maximize box, minimize moves left of maximize (433
        // wide: x 338); otherwise it takes the slot next to close.
        if (MaximizeBox && _sysButton == ESysButton.Normal)
        {
          return new Rectangle(Width - CloseRect.Width - MaxRect.Width - 28, -1, 28, 20);
        }
        else if (MinimizeBox)
        {
          return new Rectangle(Width - CloseRect.Width - 28, -1, 28, 20);
        }
        return new Rectangle(0, 0, 0, 0);
      }
    }

    /// <summary>
    /// 按钮位置
    /// </summary>
    protected override Rectangle SysBtnRect
    {
      get
      {
        // Covers the whole button strip: in Normal mode 95 = 39 + 28 + 28, so with Width 433 it
        // spans 338 to 433, matching the minimize button's left edge.
        if (_sysButton == ESysButton.Normal)
        {
          return new Rectangle(Width - 56 - 39, 0, 95, 20);
        }
        else if (_sysButton == ESysButton.Close_Mini)
        {
          return new Rectangle(Width - 28 - 39, 0, 67, 20);
        }
        else
          return CloseRect;
      }
    }
    /// <summary>
    /// 获取关闭按钮位置
    /// </summary>
    protected override Rectangle CloseRect
    {
      get
      {
        if (ControlBox)
        {
          return new Rectangle(Width - 39, -1, 39, 20);
        }
        return new Rectangle(0, 0, 0, 0);
      }
    }

    /// <summary>
    /// Builds the resource name from the button key and state, e.g. "min" with Down picks the
    /// lightdown image; Move and Up share the highlighted image, and any other state draws nothing.
    /// </summary>
    private void DrawButton(Graphics g, EMouseState mouseState, Rectangle rect, string str)
    {
      switch (mouseState)
      {
        case EMouseState.Normal:
          g.DrawImage(AssemblyHelper.GetImage("img_pect_bg_" + str + "_normal.png"), rect);
          break;
        case EMouseState.Move:
        case EMouseState.Up:
          g.DrawImage(AssemblyHelper.GetImage("img_pect_bg_" + str + "_lightup.png"), rect);
          break;
        case EMouseState.Down:
          g.DrawImage(AssemblyHelper.GetImage("img_pect_bg_" + str + "_lightdown.png"), rect);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// 重绘方法
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      switch (SysButton)
      {
        case ESysButton.Normal:
          if (MinimizeBox)
            DrawButton(g, MinState, MiniRect, "min");
          if (ControlBox)
            DrawButton(g, CloseState, CloseRect, "close");
          if (MaximizeBox)
          {
            // A maximized window shows the "dump" image in place of "max".
            if (WindowState == FormWindowState.Maximized)
              DrawButton(g, MaxState, MaxRect, "dump");
            else
              DrawButton(g, MaxState, MaxRect, "max");
          }
          break;
        case ESysButton.Close:
          if (ControlBox)
            DrawButton(g, CloseState, CloseRect, "close");
          break;
        case ESysButton.Close_Mini:
          if (MinimizeBox)
            DrawButton(g, MinState, MiniRect, "min");
          if (ControlBox)
            DrawButton(g, CloseState, CloseRect, "close");
          break;
        default:
          break;
      }
      if (_showBorder)
        DrawFrameBorder(g);
      base.OnPaint(e);
    }

    private void DrawFrameBorder(Graphics g)
    {
      Rectangle rect = ClientRectangle;
      // DrawRectangle includes the right and bottom edge pixels, so shrinking by one keeps those
      // lines inside the client area.
      rect.Width -= 1;
      rect.Height -= 1;
      g.DrawRectangle(Pens.DimGray, rect);
    }

    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      // Reapplies the padding set in InitializeComponent, keeping docked child controls 26 pixels
      // below the top, where the 20-pixel-high buttons sit, and one pixel inside the border.
      Padding = new System.Windows.Forms.Padding(1, 26, 1, 1);
    }

    #endregion

    #region 组件生成
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      SetWindowRegion();
    }

    private void SetWindowRegion()
    {
      Rectangle rect = new Rectangle(0, 0, Width, Height);
      // A radius of 1 gives practically square corners; the region is recreated on each resize so
      // it follows the new Width and Height.
      GraphicsPath FormPath = GetRoundedRectPath(rect, 1);
      this.Region = new Region(FormPath);
    }

    private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
    {
      GraphicsPath path = new GraphicsPath();
      path.AddArc(rect.X - 1, rect.Y - 1, radius, radius, 180, 90);
      path.AddArc(rect.Right, rect.Y, radius, radius, 270, 90);
      path.AddArc(rect.Right, rect.Bottom, radius, radius, 0, 90);
      path.AddArc(rect.X, rect.Bottom, radius, radius, 90, 90);
      path.CloseFigure();
      return path;
    }

    /// <summary>
    /// 初始化组件
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // SkinFormBase
      // 
      this.ClientSize = new System.Drawing.Size(433, 267);
      this.Name = "SkinFormBase";
      this.Padding = new System.Windows.Forms.Padding(1, 26, 1, 1);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// 释放窗体
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // components stays null unless something assigns it, so the check skips disposing an absent
      // container.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;

    #endregion
  }
}
