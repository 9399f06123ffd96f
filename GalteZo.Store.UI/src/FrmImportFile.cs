/*
 * Builds one receipt or issue document from an .xls file. The user picks a customer, an import
 * type, a saved template and a file. OK checks those choices in order, gets an empty document set
 * from OparateInStore, and has ExcelToData fill its header and detail tables through the template.
 * On a positive result it adds the customer and a bill number, saves, shares the header row into
 * the caller's list and remembers the template and type for next time. The customer fields are
 * shared state set by either the picker or a typed name, and OK reads them.
 */
#region 命名空间
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Setting.UI;
using GalteZo.Store.Logic;
using GalteZo.Import;
#endregion

namespace GalteZo.Store.UI
{
    using Common = GalteZo.Common.Client.BaseOp;

    /// <summary>
    /// Creates one receipt or issue document from an .xls file through a saved column template.
    /// </summary>
    public class FrmImportFile : FrmBase
    {
        #region 初始化
        private System.ComponentModel.IContainer components;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportFile));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtFilepath = new MyControls.MyTextBox();
            this.Btn_SelectFile = new MyControls.MyFlatButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.template = new MyControls.MyComBox();
            this.intype = new MyControls.MyComBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.csname = new MyControls.MyComTextBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.Connectserver = new MyControls.MyFlatButton();
            this.ExportMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Btn_Newtemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ExportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Connectserver);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(478, 241);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtFilepath);
            this.groupBox1.Controls.Add(this.Btn_SelectFile);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.template);
            this.groupBox1.Controls.Add(this.intype);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Location = new System.Drawing.Point(11, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 181);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // TxtFilepath
            // 
            this.TxtFilepath.Border.Class = "TextBoxBorder";
            this.TxtFilepath.ForeColor = System.Drawing.Color.Black;
            this.TxtFilepath.Location = new System.Drawing.Point(81, 136);
            this.TxtFilepath.Name = "TxtFilepath";
            this.TxtFilepath.Number = false;
            this.TxtFilepath.ReadOnly = true;
            this.TxtFilepath.Size = new System.Drawing.Size(337, 21);
            this.TxtFilepath.TabIndex = 30;
            this.TxtFilepath.TabStop = false;
            this.TxtFilepath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Btn_SelectFile
            // 
            this.Btn_SelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectFile.AlwaysShowBorder = true;
            this.Btn_SelectFile.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_SelectFile.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_SelectFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_SelectFile.Location = new System.Drawing.Point(417, 136);
            this.Btn_SelectFile.Name = "Btn_SelectFile";
            this.Btn_SelectFile.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_SelectFile.Size = new System.Drawing.Size(21, 21);
            this.Btn_SelectFile.TabIndex = 40;
            this.Btn_SelectFile.Text = "bulkSqlList";
            this.Btn_SelectFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SelectFile.UseVisualStyleBackColor = false;
            this.Btn_SelectFile.Click += new System.EventHandler(this.Btn_SelectFile_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(12, 140);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 412;
            this.myLabel4.Text = "导入文件：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // template
            // 
            this.template.DisplayField = "";
            this.template.DisplayMember = "Name";
            this.template.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.template.Dt = null;
            this.template.FormattingEnabled = true;
            this.template.IsExists = true;
            this.template.ItemHeight = 15;
            this.template.Location = new System.Drawing.Point(81, 98);
            this.template.Name = "template";
            this.template.PopAutosize = true;
            this.template.SetColName = "Name";
            this.template.SetFilterCol = "Number";
            this.template.Size = new System.Drawing.Size(357, 21);
            this.template.TabIndex = 20;
            // 
            // intype
            // 
            this.intype.DisplayField = "";
            this.intype.DisplayMember = "Name";
            this.intype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.intype.Dt = null;
            this.intype.FormattingEnabled = true;
            this.intype.IsExists = false;
            this.intype.ItemHeight = 15;
            this.intype.Location = new System.Drawing.Point(81, 60);
            this.intype.Name = "intype";
            this.intype.PopAutosize = true;
            this.intype.SetColName = "Name";
            this.intype.SetFilterCol = "Number";
            this.intype.Size = new System.Drawing.Size(357, 21);
            this.intype.TabIndex = 10;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(12, 102);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = "导入模板：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(417, 22);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 4;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(12, 64);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "导入类型：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(12, 26);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "客户简称：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.DisplayField = "";
            this.csname.Dt = null;
            this.csname.IsExists = true;
            this.csname.Location = new System.Drawing.Point(81, 22);
            this.csname.Name = "csname";
            this.csname.PopAutosize = true;
            this.csname.SetColName = "Name";
            this.csname.SetFilterCol = "Number";
            this.csname.Size = new System.Drawing.Size(337, 21);
            this.csname.TabIndex = 0;
            this.csname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.csname.WatermarkText = "<字母，首字>";
            this.csname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.csname_KeyDown);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(288, 198);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(78, 26);
            this.Btn_Ok.TabIndex = 0;
            this.Btn_Ok.Text = "确定(&Y)";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(372, 198);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(78, 26);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "退出(&C)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Connectserver
            // 
            this.Connectserver.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Connectserver.ArrowColor = System.Drawing.Color.DimGray;
            this.Connectserver.BackColor = System.Drawing.Color.Transparent;
            this.Connectserver.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Connectserver.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Connectserver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Connectserver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Connectserver.ForeColor = System.Drawing.Color.DimGray;
            this.Connectserver.ImageHeight = 48;
            this.Connectserver.ImageWidth = 48;
            this.Connectserver.Location = new System.Drawing.Point(22, 202);
            this.Connectserver.Margin = new System.Windows.Forms.Padding(30, 10, 50, 10);
            this.Connectserver.Name = "Connectserver";
            this.Connectserver.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Connectserver.ShowSpliteButton = true;
            this.Connectserver.Size = new System.Drawing.Size(78, 19);
            this.Connectserver.TabIndex = 414;
            this.Connectserver.TabStop = false;
            this.Connectserver.Tag = "";
            this.Connectserver.Text = "导入选项";
            this.Connectserver.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Connectserver.UseVisualStyleBackColor = false;
            this.Connectserver.OnSpliteButtonClick += new System.EventHandler(this.Connectserver_OnSpliteButtonClick);
            this.Connectserver.OnButtonClick += new System.EventHandler(this.Connectserver_OnButtonClick);
            // 
            // ExportMenu
            // 
            this.ExportMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Newtemplate});
            this.ExportMenu.Name = "ExportMenu";
            this.ExportMenu.Size = new System.Drawing.Size(153, 48);
            // 
            // Btn_Newtemplate
            // 
            this.Btn_Newtemplate.Name = "Btn_Newtemplate";
            this.Btn_Newtemplate.Size = new System.Drawing.Size(152, 22);
            this.Btn_Newtemplate.Text = "新建导入模板";
            this.Btn_Newtemplate.Click += new System.EventHandler(this.Btn_Newtemplate_Click);
            // 
            // FrmImportFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 270);
            this.Name = "FrmImportFile";
            this.Text = "导入";
            this.Load += new System.EventHandler(this.FrmImportFile_Load);
            this.Controls.SetChildIndex(this.PanrentPanel, 0);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ExportMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region 变量Code
        /// <summary>
        /// Supplies the empty document set and saves the imported one.
        /// </summary>
        OparateInStore Logic = new OparateInStore();
        /// <summary>
        /// The document set from the last OK: Tables[0] is the header and Tables[1] the lines.
        /// </summary>
        DataSet MySet;
        /// <summary>
        /// Compared with "进仓单" to choose the type list, the default keys and the bill-number key.
        /// </summary>
        string stype = "进仓单";
        /// <summary>
        /// The caller's list that receives the saved header row.
        /// </summary>
        DataTable TableList;
        private GroupBox groupBox1;
        private MyButton Btn_Close;
        private MyButton Btn_Ok;
        private MyLabel myLabel1;
        private MyComTextBox csname;
        private MyFlatButton Btn_FindCsno;
        private MyComBox intype;
        private MyLabel myLabel2;
        private MyComBox template;
        private MyLabel myLabel3;
        private MyTextBox TxtFilepath;
        private MyFlatButton Btn_SelectFile;
        private MyLabel myLabel4;
        private MyFlatButton Connectserver;
        private ContextMenuStrip ExportMenu;
        private ToolStripMenuItem Btn_Newtemplate;
        /// <summary>
        /// csid, csno, linker and cur are set or cleared together by the picker and the Enter
        /// lookup. OK requires csid to be non-zero.
        /// </summary>
        long csid = 0;
        string csno = "";
        string linker="";
        string cur = "";
        #endregion
        #region 构造
        /// <summary>
        /// arg_stype chooses receipt or issue; arg_table receives the saved header row.
        /// </summary>
        public FrmImportFile(String arg_stype,DataTable arg_table)
        {
            InitializeComponent();
            stype = arg_stype;
            TableList = arg_table;
        }
        #endregion
        #region 加载
        private void FrmImportFile_Load(object sender, EventArgs e)
        {
            // Focus starts on the customer name, where Enter runs a lookup.
            this.ActiveControl = csname;
            DataTable intypelist = null;
            // Any stype other than "进仓单" is treated as an issue document, here and in the default
            // and bill-number keys.
            if (stype == "进仓单")
            {
                intypelist = BaseOp.CodeView("FStoreImportInTypeList").ToTable();
            }
            else
            {
                intypelist = BaseOp.CodeView("FStoreImportOutTypeList").ToTable();
            }
            // The import-type list depends on stype and is loaded before the template defaults are
            // restored.
            this.intype.Dt = intypelist;
            Gettemplate();
        }
        #endregion
        #region 选择模板
        void Gettemplate()
        {
            string asccod = "";
            string xmlcode = "";
            // Row 0 is always the '<请选择>' placeholder with value 0, ahead of the saved templates.
            string strsql = @"select '<请选择>' as Name,0 as Number union all select ImportTempletName as Name,ImportTempletId as Number from FStoreImportTemplet";
            // The same query serves receipts and issues, so every saved template is offered
            // whatever the document kind.
            DataTable isLogin = BaseOp.GetDt(strsql);
            this.template.DataSource = isLogin;
            template.DisplayMember = "Name";
            template.ValueMember = "Number";
            if (isLogin.Rows.Count > 0)
            {
                this.template.SelectedIndex = 0;
            }
            if (stype == "进仓单")
            {
                xmlcode = BaseOp.ReadIniData("DefaultTemplet", "Countid", "");
                asccod = BaseOp.ReadIniData("DefaultTemplet", "Countname", "");
            }
            else
            {
                xmlcode = BaseOp.ReadIniData("DefaultTemplet", "Outcountid", "");
                asccod = BaseOp.ReadIniData("DefaultTemplet", "Outcountname", "");
            }
            if (xmlcode != "")
            {
                this.intype.Text = asccod;
                // Receipts and issues keep separate default keys, so each restores its own
                // template and import type. An empty saved id leaves the placeholder selected.
                this.template.SelectedValue = xmlcode; 
            }
        }
        #endregion

        #region ButtonEdit

        private void Connectserver_OnButtonClick(object sender, EventArgs e)
        {
            if (this.template.Items.Count > 0)
            {
                // With the placeholder selected this value is 0, so the editor opens on a new
                // template.
                int templetid = Convert.ToInt32(template.SelectedValue);
                // No list is passed, so a template saved from this editor does not appear in the
                // combo until Gettemplate runs again.
                FrmImport view = new FrmImport(templetid,null);
                view.Owner = this;
                // The template editor opens modeless and owned by this dialog; the template list
                // is not reloaded when it closes.
                view.Show();
            }
            else
            {
                BaseOp.Msg("请建立或选择导入模板！");
            }
        }
        private void Connectserver_OnSpliteButtonClick(object sender, EventArgs e)
        {
            // The menu opens under the split part of the button. With a width of 78 and a split
            // width of 18, it opens at x 60, y = button height.
            ExportMenu.Show(Connectserver, new Point(Connectserver.Width-Connectserver.SpliteButtonWidth, Connectserver.Height));
        }
        #endregion
        #region ButtonClick
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            int templetid = 0;
            // csid stays 0 until a customer is picked, and it returns to 0 when a typed name finds
            // no match.
            if (csid == 0)
            {
                BaseOp.Msg("请选择客户或供应商简称！");
                this.ActiveControl = csname;
                return;
            }
            // The type is checked by its text only.
            if (this.intype.Text == "")
            {
                BaseOp.Msg("请选择导入类型！");
                this.ActiveControl = intype;
                return;
            }
            // The placeholder's value 0 counts as no template chosen.
            if (this.template.Items.Count > 0 && Convert.ToInt32(template.SelectedValue) != 0)
            {
                templetid = Convert.ToInt32(template.SelectedValue);
            }
            else
            {
                BaseOp.Msg("请建立或选择导入模板！");
                this.ActiveControl = template;
                return;
            }
            if (this.TxtFilepath.Text == "")
            {
                BaseOp.Msg("请选择导入文件！");
                this.ActiveControl = TxtFilepath;
                return;
            }
            // Tables[0] holds the document header in its first row; Tables[1] receives the
            // imported detail rows.
            MySet = Logic.AddRow();
            // Type is set before the import call, which is handed the header table.
            MySet.Tables[0].Rows[0]["Type"] = stype;
            ExcelToData excelport = new GalteZo.Import.ExcelToData();
            // The template id, both tables and the file path go to the import, and the branch
            // below relies only on its result being positive.
            int result = excelport.ImportExcel(templetid, MySet.Tables[0], MySet.Tables[1], this.TxtFilepath.Text);
            
            // Customer fields, the bill number, the save and the remembered defaults all happen
            // only when the import reports a positive result.
            if (result > 0)
            {
                MySet.Tables[0].Rows[0]["CsId"] = csid;
                MySet.Tables[0].Rows[0]["CsNo"] = csno;
                MySet.Tables[0].Rows[0]["CsName"] = this.csname.Text;
                MySet.Tables[0].Rows[0]["CurName"] = cur;
                if (stype == "进仓单")
                {
                    // The bill number is requested only after the file has been read successfully.
                    MySet.Tables[0].Rows[0]["BILLNO"] = BaseOp.GetBillNo("store_importin");
                }
                else
                {
                    MySet.Tables[0].Rows[0]["BILLNO"] = BaseOp.GetBillNo("store_importout");
                }
                // The caller's list is updated only when the save reports a positive count.
                if (Logic.SaveImportData(MySet) > 0)
                {
                    // The new header row is shared into the caller's list, matched on Id, only
                    // when the save reports a positive count.
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "Id");
                }
                // This runs on every successful import, whether or not the save above returned a
                // positive count.
                if (stype == "进仓单")
                {
                    BaseOp.WriteIniData("DefaultTemplet", "Countid", templetid.ToString());
                    BaseOp.WriteIniData("DefaultTemplet", "Countname", this.intype.Text);
                }
                else
                {
                    BaseOp.WriteIniData("DefaultTemplet", "Outcountid", templetid.ToString());
                    BaseOp.WriteIniData("DefaultTemplet", "Outcountname", this.intype.Text);
                }
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Btn_Newtemplate_Click(object sender, EventArgs e)
        {
            // The new template is not put into any list. Gettemplate below reloads the combo from
            // the database instead.
            using (FrmImport f = new FrmImport((DataTable)null))
            {
                // The template list is reloaded only when the new-template dialog returns OK.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Gettemplate();
                }
            }
        }
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // The picker is called with "0", "0", the same arguments the template editor uses.
            DataRow[] rows = BaseOp.SelectUseCs("0", "0");
            if (rows != null)
            {
                // Only the first returned row is used.
                csid = long.Parse(rows[0]["Id"].ToString());
                this.csname.Text = rows[0]["Name"].ToString();
                csno = rows[0]["Number"].ToString();
                linker = rows[0]["Linker"].ToString();
                cur = rows[0]["CurName"].ToString();
                // Focus moves on to the import type once a customer is set.
                this.ActiveControl = intype;
            }
        }
        private void csname_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty name does nothing, so the earlier customer, if any, is kept.
            if (e.KeyCode == Keys.Enter && this.csname.Text != "")
            {
                DataRow row = SelectCs.ReturnUseCs(this.csname.Text, "0");//类型为客户
                if (row != null)
                {
                    // A matched row replaces the typed text with the stored name, along with its
                    // number, linker and currency.
                    csid = long.Parse(row["Id"].ToString());
                    this.csname.Text = row["Name"].ToString();
                    csno = row["Number"].ToString();
                    linker = row["Linker"].ToString();
                    cur = row["CurName"].ToString();
                }
                else
                {
                    // Every customer field is cleared together, so no earlier customer's number or
                    // currency is kept with an empty name.
                    csid = 0;
                    this.csname.Text = "";
                    csno = "";
                    linker = "";
                    cur = "";
                }
            }
        }
        private void Btn_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "请选择文件";
            dialog.FileName = "";
            // Only .xls files are offered.
            dialog.Filter = "Execl文件(*.xls)|*.xls";
            dialog.ValidateNames = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            // The chosen path goes into the read-only box, and OK passes it unchanged to the
            // import.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TxtFilepath.Text = dialog.FileName;
            }
        }

        #endregion
    }
}
