/*
 * Builds the home page of frequently used forms from GetBaseData.Workdt, with one button per row
 * ordered by descending Count, each opening its form through BaseOp.ButtonClicked. On Load it
 * registers LoadWork as BaseOp.WorkRefresh so other code can rebuild the buttons later, and then
 * builds them once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 首页(我的工作):按使用次数列出常用窗体,点击直接打开;首页页签被选中时刷新(BaseOp.WorkRefresh)
    /// </summary>
    public class UserMyWork : UserControl
    {
        private Label Lbl_Title;
        private FlowLayoutPanel MyFlowButtons;

        public UserMyWork()
        {
            InitializeComponent();
        }

        private void UserMyWork_Load(object sender, EventArgs e)
        {
            // The delegate is registered before the first build, and any later UserMyWork that
            // loads replaces it.
            BaseOp.WorkRefresh = new BaseOp.delegWorkRefresh(this.LoadWork);
            LoadWork();
        }

        /// <summary>
        /// 按GetBaseData.Workdt(主窗体打开窗体时累计的次数)重建常用窗体按钮
        /// </summary>
        public void LoadWork()
        {
            this.MyFlowButtons.Controls.Clear();
            // With no table or no Count column the panel stays empty, since the buttons were
            // already cleared above.
            if (GetBaseData.Workdt == null || !GetBaseData.Workdt.Columns.Contains("Count"))
            {
                return;
            }
            // The empty filter selects every row. For example, counts 3, 9 and 5 produce buttons
            // in the order 9, 5, 3.
            DataRow[] rows = GetBaseData.Workdt.Select("", "Count desc");
            foreach (DataRow row in rows)
            {
                MyFlatButton btn = new MyFlatButton();
                btn.BackColor = Color.Transparent;
                btn.BaseColor = Color.FromArgb(10, 66, 204, 255);
                btn.BaseColorEnd = Color.LightSteelBlue;
                btn.BorderColor = Color.FromArgb(119, 162, 199);
                btn.Cursor = Cursors.Hand;
                btn.Margin = new Padding(30, 20, 30, 20);
                btn.Size = new Size(92, 80);
                btn.Name = row["ClassName"].ToString();
                btn.Text = row["ClassText"].ToString();
                // Unlike UserButtonPanel, where Tag is the button name, here Tag holds the row's
                // Namespace value and Name holds ClassName.
                btn.Tag = row["Namespace"].ToString();
                btn.UseVisualStyleBackColor = false;
                btn.Click += new EventHandler(this.ButtonItem_Click);
                this.MyFlowButtons.Controls.Add(btn);
            }
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            BaseOp.ButtonClicked(sender, e);
        }

        private void InitializeComponent()
        {
            this.Lbl_Title = new Label();
            this.MyFlowButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.AutoSize = true;
            this.Lbl_Title.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.Lbl_Title.ForeColor = Color.SteelBlue;
            this.Lbl_Title.Location = new Point(24, 8);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.Text = "常用功能";
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyFlowButtons.Location = new Point(24, 36);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new Size(909, 534);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // UserMyWork
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.Lbl_Title);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserMyWork";
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserMyWork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
