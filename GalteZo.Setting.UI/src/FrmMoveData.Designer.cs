using System.Windows.Forms;
using MyControls;

namespace GalteZo.Setting.UI
{
    partial class FrmMoveData
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMoveData));
            this.Btn_Stop = new MyControls.MyFlatButton();
            this.Btn_Begin = new MyControls.MyFlatButton();
            this.MyProgress = new System.Windows.Forms.ProgressBar();
            this.Lbl_Show = new MyControls.MyLabel();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Lbl_Show);
            this.PanrentPanel.Controls.Add(this.MyProgress);
            this.PanrentPanel.Controls.Add(this.Btn_Stop);
            this.PanrentPanel.Controls.Add(this.Btn_Begin);
            this.PanrentPanel.Size = new System.Drawing.Size(484, 222);
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Stop.AlwaysShowBorder = true;
            this.Btn_Stop.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Stop.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Stop.BaseColorEnd = System.Drawing.Color.CornflowerBlue;
            this.Btn_Stop.BorderColor = System.Drawing.Color.Silver;
            this.Btn_Stop.Cursor = System.Windows.Forms.Cursors.Default;
            this.Btn_Stop.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Stop.ForeColor = System.Drawing.Color.Black;
            this.Btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Stop.Image")));
            this.Btn_Stop.ImageHeight = 48;
            this.Btn_Stop.ImageWidth = 48;
            this.Btn_Stop.InnerBorderColor = System.Drawing.Color.Transparent;
            this.Btn_Stop.Location = new System.Drawing.Point(273, 51);
            this.Btn_Stop.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Radius = 90;
            this.Btn_Stop.Size = new System.Drawing.Size(92, 92);
            this.Btn_Stop.TabIndex = 41;
            this.Btn_Stop.Tag = "";
            this.Btn_Stop.Text = "还原";
            this.Btn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Stop.UseVisualStyleBackColor = false;
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // Btn_Begin
            // 
            this.Btn_Begin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Begin.AlwaysShowBorder = true;
            this.Btn_Begin.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Begin.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Begin.BaseColorEnd = System.Drawing.Color.CornflowerBlue;
            this.Btn_Begin.BorderColor = System.Drawing.Color.Silver;
            this.Btn_Begin.Cursor = System.Windows.Forms.Cursors.Default;
            this.Btn_Begin.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Begin.ForeColor = System.Drawing.Color.Black;
            this.Btn_Begin.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Begin.Image")));
            this.Btn_Begin.ImageHeight = 48;
            this.Btn_Begin.ImageWidth = 48;
            this.Btn_Begin.InnerBorderColor = System.Drawing.Color.Transparent;
            this.Btn_Begin.Location = new System.Drawing.Point(120, 51);
            this.Btn_Begin.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_Begin.Name = "Btn_Begin";
            this.Btn_Begin.Radius = 90;
            this.Btn_Begin.Size = new System.Drawing.Size(92, 92);
            this.Btn_Begin.TabIndex = 40;
            this.Btn_Begin.Tag = "";
            this.Btn_Begin.Text = "备份";
            this.Btn_Begin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Begin.UseVisualStyleBackColor = false;
            this.Btn_Begin.Click += new System.EventHandler(this.Btn_Begin_Click);
            // 
            // MyProgress
            // 
            this.MyProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyProgress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(148)))), ((int)(((byte)(209)))));
            this.MyProgress.Location = new System.Drawing.Point(48, 188);
            this.MyProgress.Name = "MyProgress";
            this.MyProgress.Size = new System.Drawing.Size(388, 22);
            this.MyProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.MyProgress.TabIndex = 42;
            this.MyProgress.Visible = false;
            // 
            // Lbl_Show
            // 
            this.Lbl_Show.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Show.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Show.Location = new System.Drawing.Point(11, 158);
            this.Lbl_Show.Name = "Lbl_Show";
            this.Lbl_Show.ShowBordColor = false;
            this.Lbl_Show.Size = new System.Drawing.Size(462, 23);
            this.Lbl_Show.TabIndex = 43;
            this.Lbl_Show.Text = "备份中，请稍等...";
            this.Lbl_Show.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Show.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // FrmMoveData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 249);
            this.Name = "FrmMoveData";
            this.Text = "数据备份、恢复";
            this.PanrentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MyFlatButton Btn_Stop;
        private MyFlatButton Btn_Begin;
        private System.Windows.Forms.ProgressBar MyProgress;
        private MyLabel Lbl_Show;
        private System.ComponentModel.BackgroundWorker MyWork;
    }
}
