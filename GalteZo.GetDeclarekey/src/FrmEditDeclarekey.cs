/*
 * Edits one record of ts_cus_declarememo: five text boxes plus a "key" value shown as grid rows,
 * each row a flag and a text. One constructor starts from the row given by Logic.InsertRow. The
 * other loads a record by id through RetrieveRow and splits its key into grid rows. Btn_Ok_Click
 * joins the rows back into one key string and writes every field into row 0 of Mytable. It then
 * saves with BaseOp.SaveData and copies the saved row into the caller's table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.GetDeclarekey;
using GalteZo.Common.Client;

namespace GalteZo.GetDeclarekey
{
    /// <summary>
    /// Inherits FrmBase, whose PanrentPanel holds the group box and the four buttons.
    /// </summary>
    public class FrmEditDeclarekey : FrmBase
    {
        GetTongGuanData Logic = null;
        /// <summary>
        /// Holds the edited record; every read and write goes through Rows[0].
        /// </summary>
        DataTable Mytable = null;
        /// <summary>
        /// The caller's table that receives the saved row; it may be null.
        /// </summary>
        DataTable TableList = null;

        private System.ComponentModel.IContainer components = null;
        private TextBox goodname;
        private TextBox goodno;
        private MyControls.SystemDataGridView KeyList;
        private Label label3;
        private Label label2;
        private Label label1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private GroupBox groupBox1;
        private TextBox supervise;
        private Label label5;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyButton Btn_New;
        private MyControls.MyButton Btn_Del;
        private DataGridViewTextBoxColumn ifneed;
        private DataGridViewTextBoxColumn keylabel;
        private DataGridViewTextBoxColumn keytext;
        private TextBox packtype2;
        private TextBox lawpacktype;
        private Label label6;
        private Label label4;

        public FrmEditDeclarekey(DataTable arg_table)
        {
            Logic = new GetTongGuanData();
            Mytable = new DataTable();



            // Must run before KeyList is used, since it creates the grid and its columns.
            InitializeComponent();

            Mytable = Logic.InsertRow();
            TableList = arg_table;
            // Starts with one blank row so a first item can be typed at once. Blank rows are
            // skipped on save.
            KeyList.Rows.Add();
        }

        public FrmEditDeclarekey(string arg_Declarememoid, DataTable arg_table)
        {
            Logic = new GetTongGuanData();
            Mytable = new DataTable();

            InitializeComponent();

            int xh = 0;
            Mytable = Logic.RetrieveRow(arg_Declarememoid);

            // Assumes RetrieveRow returns at least one row; an empty table throws here.
            goodno.Text = (Mytable.Rows[0]["goodno"] == DBNull.Value) ? "" : Mytable.Rows[0]["goodno"].ToString();
            goodname.Text = (Mytable.Rows[0]["goodname"] == DBNull.Value) ? "" : Mytable.Rows[0]["goodname"].ToString();
            supervise.Text = (Mytable.Rows[0]["supervise"] == DBNull.Value) ? "" : Mytable.Rows[0]["supervise"].ToString();            
            lawpacktype.Text = (Mytable.Rows[0]["lawpacktype"] == DBNull.Value) ? "" : Mytable.Rows[0]["lawpacktype"].ToString();
            packtype2.Text = (Mytable.Rows[0]["packtype2"] == DBNull.Value) ? "" : Mytable.Rows[0]["packtype2"].ToString();

            string tmp = (Mytable.Rows[0]["key"] == DBNull.Value) ? "" : Mytable.Rows[0]["key"].ToString();
            // Split treats each character of key_Splitchar1 as a separator on its own, and
            // RemoveEmptyEntries drops empty pieces, so repeated separators add no blank rows.
            string[] tmpList = this.ReplaceKey(tmp).Split(CommonConstant.key_Splitchar1.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tmpList.Length; i++)
            {
                if (i >= 0)
                {
                    xh = KeyList.Rows.Add();

                    // When key_Splitchar2 is absent, IndexOf gives -1, so the Substring starts at
                    // 0.
                    string tmpValue = tmpList[i].Substring(tmpList[i].IndexOf(CommonConstant.key_Splitchar2) + 1);
                    // Cells are looked up by column Name, and the visible fill column (field
                    // keylabel) carries the Name "keytext", so the item text lands in the visible
                    // column.
                    KeyList["keytext", xh].Value = tmpValue;
                    // Each stored entry is "<flag><key_Splitchar2><text>". An entry without
                    // key_Splitchar2 gets an empty flag and keeps its whole text.
                    int tmpPos = tmpList[i].IndexOf(CommonConstant.key_Splitchar2);
                    KeyList["ifneed", xh].Value = tmpPos < 0 ? "" : tmpList[i].Substring(0, tmpPos);
                }
            }

            TableList = arg_table;
        }

        /// <summary>
        /// Rewrites key_Splitchar0 to key_Splitchar1 wherever it is followed by a number from 0 to
        /// 50, so one Split handles either separator. The number itself stays in the text.
        /// </summary>
        private string ReplaceKey(string arg_key)
        {
            // A longer number begins with a shorter one, so the pass for 1 already rewrites the
            // separator in front of 12. The pass for 12 then finds nothing, and the result is the
            // same.
            for (int i = 0; i < 51; i++)
            {
                arg_key = arg_key.Replace(CommonConstant.key_Splitchar0 + i.ToString(), CommonConstant.key_Splitchar1 + i.ToString());
            }

            return arg_key;
        }

        private void FrmEditDeclarekey_Load(object sender, EventArgs e)
        {
            KeyList.BorderStyle = BorderStyle.None;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string tmp = "";
            // Rebuilds the key as flag=text pairs joined by key_Splitchar1. Rows whose text is
            // blank after whitespace runs collapse to one space are dropped, even if they have a
            // flag. For example, ("1", "a  b") and ("", "  ") give "1=a b".
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                // Cells that were never edited, such as those in newly inserted rows, have a null
                // Value and are read as "".
                string tmp_ifneed = KeyList["ifneed", i].Value == null ? "" : KeyList["ifneed", i].Value.ToString();
                string tmp_keytext = KeyList["keytext", i].Value == null ? "" : KeyList["keytext", i].Value.ToString();

                // Tabs and line breaks count as whitespace too, so text typed over several lines
                // becomes a single line. The flag is stored as typed.
                tmp_keytext = System.Text.RegularExpressions.Regex.Replace(tmp_keytext, @"\s+", " ");
                if (tmp_keytext.Trim() != "")
                {
                    if (tmp == "")
                    {
                        // Pairs are written with "=", while the constructor splits each entry on
                        // key_Splitchar2.
                        tmp = tmp_ifneed + "=" + tmp_keytext;
                    }
                    else
                    {
                        tmp = tmp + CommonConstant.key_Splitchar1 + tmp_ifneed + "=" + tmp_keytext;
                    }
                }
            }

            // For a new record this is the row from InsertRow; otherwise it is the row loaded by
            // id.
            Mytable.Rows[0]["goodno"] = goodno.Text;
            Mytable.Rows[0]["goodname"] = goodname.Text;
            Mytable.Rows[0]["supervise"] = supervise.Text;
            Mytable.Rows[0]["lawpacktype"] = lawpacktype.Text;
            Mytable.Rows[0]["packtype2"] = packtype2.Text;
            Mytable.Rows[0]["key"] = tmp;

            // Saves Mytable to ts_cus_declarememo, matching rows on the declarememoid column.
            int result = BaseOp.SaveData(Mytable, "ts_cus_declarememo", "declarememoid");

            // A result of -1 counts as failure. Nothing is copied back to the caller's list.
            if (result == -1)
            {
                BaseOp.Msg("保存报关大全失败!！");
                return;
            }

            // The calling list is updated only when one was passed in.
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, Mytable, "declarememoid");
            }
            // Runs only after a successful save; the form stays open.
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void KeyList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Pressing Tab moves focus past any cell in a ReadOnly column.
            if (KeyList.Columns[e.ColumnIndex].ReadOnly == true)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // With no rows, pos stays -1, so the new row goes to index 0. Otherwise it goes below
            // the current row, with focus on its flag column.
            int pos = -1;
            if (KeyList.Rows.Count > 0)
            {
                pos = KeyList.CurrentRow.Index;
            }
            KeyList.Rows.Insert(pos + 1);
            // Column 0 is ifneed, so editing starts at the flag.
            KeyList.CurrentCell = KeyList[0, pos + 1];
            KeyList.Focus();
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // With no rows, nothing is removed. After the last row is deleted, Btn_New inserts at
            // index 0.
            if (KeyList.Rows.Count > 0)
            {
                KeyList.Rows.RemoveAt(KeyList.CurrentRow.Index);
                KeyList.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's columns in order are ifneed (30 px), keylabel (fill, Name "keytext") and
        /// keytext (hidden, Name "keylabel"). Code addresses cells by Name. User add and delete of
        /// rows are turned off, so rows change only through the constructors and the New and Delete
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.goodname = new TextBox();
            this.goodno = new TextBox();
            this.KeyList = new MyControls.SystemDataGridView();
            this.ifneed = new DataGridViewTextBoxColumn();
            this.keylabel = new DataGridViewTextBoxColumn();
            this.keytext = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new GroupBox();
            this.supervise = new TextBox();
            this.packtype2 = new TextBox();
            this.lawpacktype = new TextBox();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_New = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new Size(1064, 562);
            // 
            // goodname
            // 
            this.goodname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.goodname.BackColor = Color.White;
            this.goodname.BorderStyle = BorderStyle.FixedSingle;
            this.goodname.Location = new Point(77, 68);
            this.goodname.Name = "goodname";
            this.goodname.Size = new Size(955, 21);
            this.goodname.TabIndex = 2;
            this.goodname.TabStop = false;
            // 
            // goodno
            // 
            this.goodno.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.goodno.BackColor = Color.White;
            this.goodno.BorderStyle = BorderStyle.FixedSingle;
            this.goodno.Location = new Point(77, 14);
            this.goodno.Name = "goodno";
            this.goodno.Size = new Size(956, 21);
            this.goodno.TabIndex = 0;
            this.goodno.TabStop = false;
            // 
            // KeyList
            // 
            this.KeyList.AllowUserToAddRows = false;
            this.KeyList.AllowUserToDeleteRows = false;
            this.KeyList.AllowUserToResizeColumns = false;
            this.KeyList.AllowUserToResizeRows = false;
            this.KeyList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.KeyList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.KeyList.BackgroundColor = Color.WhiteSmoke;
            this.KeyList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.KeyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.KeyList.ColumnHeadersHeight = 40;
            this.KeyList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KeyList.ColumnHeadersVisible = false;
            this.KeyList.Columns.AddRange(new DataGridViewColumn[] {
            this.ifneed,
            this.keylabel,
            this.keytext});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.KeyList.DefaultCellStyle = dataGridViewCellStyle2;
            this.KeyList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.KeyList.GridColor = Color.Black;
            this.KeyList.Location = new Point(77, 151);
            this.KeyList.MultiSelect = false;
            this.KeyList.Name = "KeyList";
            this.KeyList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.KeyList.RowHeadersVisible = false;
            this.KeyList.RowHeadersWidth = 40;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.KeyList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.KeyList.RowTemplate.Height = 24;
            this.KeyList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.KeyList.Size = new Size(955, 360);
            this.KeyList.TabIndex = 0;
            // 
            // ifneed
            // 
            this.ifneed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            this.ifneed.DefaultCellStyle = dataGridViewCellStyle4;
            this.ifneed.HeaderText = "";
            this.ifneed.Name = "ifneed";
            this.ifneed.Resizable = DataGridViewTriState.True;
            this.ifneed.Width = 30;
            // 
            // keylabel
            // 
            this.keylabel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            this.keylabel.DefaultCellStyle = dataGridViewCellStyle5;
            this.keylabel.FillWeight = 80F;
            this.keylabel.HeaderText = "";
            this.keylabel.Name = "keytext";
            this.keylabel.Resizable = DataGridViewTriState.True;
            this.keylabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // keytext
            // 
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.keytext.DefaultCellStyle = dataGridViewCellStyle6;
            this.keytext.HeaderText = "";
            this.keytext.Name = "keylabel";
            this.keytext.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.keytext.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(12, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 151);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.Location = new Point(921, 526);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(58, 25);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(983, 526);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(58, 25);
            this.Btn_Close.TabIndex = 14;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.goodno);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.supervise);
            this.groupBox1.Controls.Add(this.packtype2);
            this.groupBox1.Controls.Add(this.lawpacktype);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.goodname);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.KeyList);
            this.groupBox1.Location = new Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1045, 518);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // supervise
            // 
            this.supervise.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.supervise.BackColor = Color.White;
            this.supervise.BorderStyle = BorderStyle.FixedSingle;
            this.supervise.Location = new Point(77, 41);
            this.supervise.Name = "supervise";
            this.supervise.Size = new Size(955, 21);
            this.supervise.TabIndex = 1;
            this.supervise.TabStop = false;
            // 
            // packtype2
            // 
            this.packtype2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.packtype2.BackColor = Color.White;
            this.packtype2.BorderStyle = BorderStyle.FixedSingle;
            this.packtype2.Location = new Point(77, 122);
            this.packtype2.Name = "packtype2";
            this.packtype2.Size = new Size(955, 21);
            this.packtype2.TabIndex = 4;
            this.packtype2.TabStop = false;
            // 
            // lawpacktype
            // 
            this.lawpacktype.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lawpacktype.BackColor = Color.White;
            this.lawpacktype.BorderStyle = BorderStyle.FixedSingle;
            this.lawpacktype.Location = new Point(77, 95);
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.Size = new Size(955, 21);
            this.lawpacktype.TabIndex = 3;
            this.lawpacktype.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(12, 124);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(12, 70);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "";
            // 
            // Btn_Del
            // 
            this.Btn_Del.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Del.BackColor = Color.Transparent;
            this.Btn_Del.Location = new Point(859, 526);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new Size(58, 25);
            this.Btn_Del.TabIndex = 1;
            this.Btn_Del.TabStop = false;
            this.Btn_Del.Text = "";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new EventHandler(this.Btn_Del_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_New.BackColor = Color.Transparent;
            this.Btn_New.Location = new Point(797, 526);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new Size(58, 25);
            this.Btn_New.TabIndex = 1;
            this.Btn_New.TabStop = false;
            this.Btn_New.Text = "";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new EventHandler(this.Btn_New_Click);
            // 
            // FrmEditDeclarekey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1066, 589);
            this.MaximizeBox = true;
            this.Name = "FrmEditDeclarekey";
            this.Text = "";
            this.Load += new EventHandler(this.FrmEditDeclarekey_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
