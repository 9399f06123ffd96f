#pragma warning disable CS1591
namespace GalteZo.Main
{
    public class UserSoft : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.ArtTextLabel Lbl_name;
        private MyControls.MyLine myLine1;
        private MyControls.MyLabel myLabel1;

        /// <summary> 
        /// 初始化类<see cref="UserSoft"/>(部分系统控件).
        /// </summary>
        public UserSoft()
        {
            // 
            // 控件相应资源绑定
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myLabel1 = new MyControls.MyLabel();
            this.myLine1 = new MyControls.MyLine();
            this.Lbl_name = new MyControls.ArtTextLabel();
            this.SuspendLayout();
            // 
            // myLabel1 控件相应资源绑定
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.Location = new System.Drawing.Point(66, 51);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(185, 12);
            this.myLabel1.TabIndex = 40;
            this.myLabel1.Text = "--- SOFTWARE MAIN FUNCTION ---";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine1 控件相应资源绑定
            // 
            this.myLine1.LineColor = System.Drawing.Color.White;
            this.myLine1.LineWidth = 1;
            this.myLine1.Location = new System.Drawing.Point(21, 44);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(250, 1);
            this.myLine1.TabIndex = 39;
            // 
            // Lbl_name 控件相应资源绑定
            // 
            this.Lbl_name.ArtTextStyle = MyControls.ArtTextStyle.Emboss;
            this.Lbl_name.AutoSize = true;
            this.Lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_name.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lbl_name.Font = new System.Drawing.Font("宋体", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_name.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Lbl_name.Location = new System.Drawing.Point(16, 11);
            this.Lbl_name.Name = "Lbl_name";
            this.Lbl_name.Size = new System.Drawing.Size(272, 25);
            this.Lbl_name.TabIndex = 38;
            this.Lbl_name.Text = "主 要 功 能";
            this.Lbl_name.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // UserSoft 控件相应资源绑定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLine1);
            this.Controls.Add(this.Lbl_name);
            this.Name = "UserSoft";
            this.Size = new System.Drawing.Size(357, 82);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore CS1591
