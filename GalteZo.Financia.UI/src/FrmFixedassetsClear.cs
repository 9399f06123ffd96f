/*
 * A dialog that loads the asset-clearing row for one asset id, binds its date, type and memo
 * columns to three editors, and writes them back on save. The constructor builds the controls,
 * then RetrieveRow fills Mytable and binds it, so the bindings exist before the Load handler fills
 * the type list. Saving checks the fields, stamps updateFlag and updateBy, commits the edits
 * through MyBinding and calls SaveData. The changed row is copied into the caller's TableList only
 * when SaveData returns zero or more.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using MyControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;

namespace GalteZo.Financia.UI
{
    public class FrmFixedassetsClear : FrmBase
    {
        /// <summary>
        /// Currency manager over Mytable. It is set in DataBinds and used in save to commit the
        /// controls' pending edits.
        /// </summary>
        private BindingManagerBase MyBinding;
        /// <summary>
        /// Mytable holds the rows queried for one asset, and save reads and writes only its first
        /// row. TableList is the caller's table, which gets the saved changes matched by id.
        /// </summary>
        private DataTable Mytable, TableList;

        private System.ComponentModel.IContainer components;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyComBox clearype;
        private MyControls.MyTextBox clearMemo;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyDateTimePaicker clearDate;


        public FrmFixedassetsClear(string arg_Assetsid,DataTable arg_table)
        {
            InitializeComponent();
            RetrieveRow(arg_Assetsid);
            // This is assigned after RetrieveRow, which is fine because only the save handler
            // reads TableList.
            TableList = arg_table;
        }

        //窗体加载
        private void FrmFixedassetsClear_Load(object sender, EventArgs e)
        {
            clearDate.Focus();
            //注销类型
            DataTable dt = BaseOp.CodeView("注销类型").ToTable();
            // The type list is filled here, after the constructor has bound SelectedValue to
            // cleType.
            clearype.Dt = dt;

        }

        //查询第一条主表数据
        private void RetrieveRow(string arg_Assetsid)
        {
            // Parsing to long rejects null, blank or non-numeric ids with an exception, so only
            // digits reach the SQL text below.
            long assetsId = long.Parse((arg_Assetsid ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            Mytable = BaseOp.GetDt("SELECT * FROM financia_assetsclear WHERE assetsno_id=" + assetsId.ToString(CultureInfo.InvariantCulture) );
            // This must run after Mytable is filled, since every binding uses that table as its
            // source.
            DataBinds();
        }

        //数据绑定
        private void DataBinds()
        {
            // 清理日期
            clearDate.DataBindings.Clear();
            clearDate.DataBindings.Add(new Binding("Value", Mytable, "clear_date", false));

            // 注销类型
            clearype.DataBindings.Clear();
            // Binding SelectedValue rather than Text stores the combo's value in cleType, not the
            // shown name.
            clearype.DataBindings.Add(new Binding("SelectedValue", Mytable, "cleType", false));

            // 处理情况说明
            clearMemo.DataBindings.Clear();
            clearMemo.DataBindings.Add(new Binding("Text", Mytable, "clearMemo", false));

            // Take the currency manager only after the bindings exist, so EndCurrentEdit in save
            // commits what these controls hold.
            MyBinding = this.BindingContext[Mytable];
        }


        //保存
        private void Btn_OK_Click(object sender, EventArgs e)
        {

            // Checks run in the order date, type, memo. The first empty field gets the message and
            // the focus, and nothing is saved.
            if (clearDate .Text == "")
            {
                BaseOp.Msg("请选择清理日期。");
                this.ActiveControl = clearDate;
                return;
            }
            if (clearype.Text == "")
            {
                BaseOp.Msg("请选择注销类型。");
                this.ActiveControl = clearype;
                return;
            }

            if (clearMemo.Text == "")
            {
                BaseOp.Msg("请填写处理情况说明。");
                this.ActiveControl = clearMemo;
                return;
            }


            // Assumes the query returned at least one row; an empty table throws here.
            Mytable.Rows[0]["updateFlag"] = "update";
            Mytable.Rows[0]["updateBy"] = BaseOp.Username;

            // Pushes the values still being edited in the controls into the row; without it the
            // last edit may be missing from the save.
            MyBinding.EndCurrentEdit();
            // The table is saved to financia_assetsclear, with "id" as the key column.
            int solve = BaseOp.SaveData(Mytable, "financia_assetsclear", "id");
            // Only a non-negative result from SaveData counts as success, and only then is the
            // caller's list table updated by id.
            if (solve >= 0)
            {
                // TableList is refreshed from Mytable by matching the "id" column.
                BaseOp.ShareData(TableList, Mytable, "id");
                BaseOp.OpenSaved();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing without a successful save leaves TableList unchanged, because only the save
            // path copies rows into it.
            Close();
        }


        #region 公共变量

        //释放内存
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //初始化控件
        private void InitializeComponent()
        {
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.clearype = new MyControls.MyComBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.clearMemo = new MyControls.MyTextBox();
            this.Btn_OK = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.clearDate = new MyControls.MyDateTimePaicker();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clearDate)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.clearDate);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Controls.Add(this.clearMemo);
            this.PanrentPanel.Controls.Add(this.clearype);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.myLabel3);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Size = new System.Drawing.Size(592, 260);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(16, 17);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "清理日期";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(300, 17);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "注销类型";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clearype
            // 
            this.clearype.DisplayField = "code_cname";
            this.clearype.DisplayMember = "code_cname"; this.clearype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.clearype.Dt = null;
            this.clearype.FormattingEnabled = true;
            this.clearype.IsExists = true;
            this.clearype.ItemHeight = 15;
            this.clearype.Location = new System.Drawing.Point(360, 14);
            this.clearype.Name = "cleType";
            this.clearype.PopAutosize = true;
            this.clearype.SetColName = "code_id";
            this.clearype.SetFilterCol = "code_cname";
            this.clearype.Size = new System.Drawing.Size(216, 21);
            this.clearype.TabIndex = 20;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(16, 50);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "处理说明";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clearMemo
            // 
            this.clearMemo.Border.Class = "TextBoxBorder";
            this.clearMemo.Location = new System.Drawing.Point(76, 50);
            this.clearMemo.MaxLength = 200;
            this.clearMemo.Multiline = true;
            this.clearMemo.Name = "clearMemo";
            this.clearMemo.Number = false;
            this.clearMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.clearMemo.Size = new System.Drawing.Size(500, 169);
            this.clearMemo.TabIndex = 30;
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(451, 226);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(58, 25);
            this.Btn_OK.TabIndex = 40;
            this.Btn_OK.Text = "保存(&S)";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(514, 226);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 40;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "退出(&E)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // clearDate
            // 
            this.clearDate.AutoAdvance = true;
            // 
            // 
            // 
            this.clearDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.clearDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.clearDate.ButtonDropDown.Visible = true;
            this.clearDate.CustomFormat = "yyyy-MM-dd";
            this.clearDate.DisabledBackColor = System.Drawing.Color.White;
            this.clearDate.DisabledForeColor = System.Drawing.Color.Black;
            this.clearDate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.clearDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.clearDate.Location = new System.Drawing.Point(76, 14);
            // 
            // 
            // 
            this.clearDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clearDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clearDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clearDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.clearDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.clearDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.clearDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clearDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.clearDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.clearDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            // 
            // 
            // 
            this.clearDate.MonthCalendar.TodayButtonVisible = true;
            // 
            // 
            // 
            this.clearDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.clearDate.Name = "clear_date";
            this.clearDate.Size = new System.Drawing.Size(205, 21);
            this.clearDate.TabIndex = 10;
            // 
            // FrmFixedassetsClear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 287);
            this.MinimizeBox = false;
            this.Name = "FrmFixedassetsClear";
            this.Text = "资产清理";
            this.Load += new System.EventHandler(this.FrmFixedassetsClear_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clearDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
