/*
 * Shows the declaration elements of one commodity code as grid rows and turns what the user types
 * back into one specification string. Init loads the stored element list through
 * GetTongGuanData.DataContent, splits each entry into a flag and a label, and pre-fills each value
 * from the incoming specification by position. Btn_Ok_Click reverses this: it checks the required
 * rows and joins the values in row order. Callers should read Spec only after DialogResult is OK;
 * on Cancel it still holds the text passed in.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.GetDeclarekey
{
    /// <summary>
    /// 申报要素: lists the declaration elements stored for a commodity code (the memo's key,
    /// "flag=text" entries) and lets the user fill in a value for each; OK joins the values with
    /// key_Splitchar1 into Spec (规格型号).
    /// </summary>
    public class FrmDeclarekey : FrmBase
    {
        GetTongGuanData Logic = new GetTongGuanData();

        private string spec = "";
        private TextBox goodno;
        private TextBox goodname;
        private TextBox info;
        private DataGridView KeyList;
        private DataGridViewTextBoxColumn ifneed;
        private DataGridViewTextBoxColumn keylabel;
        private DataGridViewTextBoxColumn keyvalue;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        /// <summary>
        /// 规格型号, as the values joined on OK.
        /// </summary>
        public string Spec
        {
            get { return spec; }
        }

        /// <summary>
        /// Opened from a goods line after the declaration lookup: the quantity and unit are shown
        /// beside the code.
        /// </summary>
        public FrmDeclarekey(string arg_codets, string arg_pdname, string arg_qty, string arg_unit)
        {
            Init(arg_codets, arg_pdname, arg_qty + " " + arg_unit, "");
        }

        /// <summary>
        /// Opened on the specification box: the legal name and declared name are shown and the
        /// current specification fills the values in element order.
        /// </summary>
        public FrmDeclarekey(string arg_codets, string arg_pdname, string arg_lawname, string arg_gname, string arg_spec)
        {
            Init(arg_codets, arg_pdname, arg_lawname + " " + arg_gname, arg_spec);
        }

        private void Init(string arg_codets, string arg_pdname, string arg_info, string arg_spec)
        {
            InitializeComponent();
            goodno.Text = arg_codets;
            goodname.Text = arg_pdname;
            info.Text = arg_info.Trim();
            spec = arg_spec ?? "";

            // Values are matched to elements by index, so the i-th part of the old specification
            // fills the i-th element row. Extra parts are dropped and missing parts leave empty
            // cells.
            string[] values = spec.Split(CommonConstant.key_Splitchar1.ToCharArray());
            DataTable memo = Logic.DataContent(arg_codets);
            // A null table or a DBNull key gives an empty element list and so an empty grid.
            string key = (memo == null || memo.Rows[0]["key"] == DBNull.Value) ? "" : memo.Rows[0]["key"].ToString();
            // Empty entries are skipped here, so doubled separators in the key create no blank
            // rows. The old specification above is split without this option so that its positions
            // hold.
            string[] entries = key.Split(CommonConstant.key_Splitchar1.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < entries.Length; i++)
            {
                // The text before the first key_Splitchar2 is the flag and the rest is the label.
                // With no separator pos is -1, so the flag is empty and Substring(0) keeps the
                // whole entry as the label.
                int pos = entries[i].IndexOf(CommonConstant.key_Splitchar2);
                int xh = KeyList.Rows.Add();
                KeyList["ifneed", xh].Value = pos < 0 ? "" : entries[i].Substring(0, pos);
                KeyList["keylabel", xh].Value = entries[i].Substring(pos + 1);
                KeyList["keyvalue", xh].Value = i < values.Length ? values[i] : "";
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; otherwise the last typed value would not yet be
            // in its Value.
            KeyList.EndEdit();
            string tmp = "";
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                string flag = KeyList["ifneed", i].Value == null ? "" : KeyList["ifneed", i].Value.ToString();
                string value = KeyList["keyvalue", i].Value == null ? "" : KeyList["keyvalue", i].Value.ToString().Trim();
                // Elements flagged "1" (必填) must be filled before the specification is taken.
                if (flag == "1" && value == "")
                {
                    BaseOp.Msg(KeyList["keylabel", i].Value + " 不能为空!");
                    KeyList.CurrentCell = KeyList["keyvalue", i];
                    return;
                }
                // Every row adds a slot, even an empty one. Three rows with the middle one empty
                // give value, separator, separator, value, which refills the same rows when passed
                // back in.
                tmp = i == 0 ? value : tmp + CommonConstant.key_Splitchar1 + value;
            }
            spec = tmp;
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.goodno = new TextBox();
            this.goodname = new TextBox();
            this.info = new TextBox();
            this.KeyList = new DataGridView();
            this.ifneed = new DataGridViewTextBoxColumn();
            this.keylabel = new DataGridViewTextBoxColumn();
            this.keyvalue = new DataGridViewTextBoxColumn();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).BeginInit();
            this.SuspendLayout();
            this.goodno.Location = new Point(12, 12);
            this.goodno.Name = "goodno";
            this.goodno.ReadOnly = true;
            this.goodno.Size = new Size(160, 21);
            this.goodname.Location = new Point(180, 12);
            this.goodname.Name = "goodname";
            this.goodname.ReadOnly = true;
            this.goodname.Size = new Size(300, 21);
            this.info.Location = new Point(488, 12);
            this.info.Name = "info";
            this.info.ReadOnly = true;
            this.info.Size = new Size(290, 21);
            this.ifneed.Name = "ifneed";
            this.ifneed.ReadOnly = true;
            this.ifneed.Width = 30;
            this.keylabel.Name = "keylabel";
            this.keylabel.ReadOnly = true;
            this.keylabel.Width = 260;
            this.keyvalue.Name = "keyvalue";
            this.keyvalue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.KeyList.AllowUserToAddRows = false;
            this.KeyList.AllowUserToDeleteRows = false;
            this.KeyList.ColumnHeadersVisible = false;
            this.KeyList.RowHeadersVisible = false;
            this.KeyList.Columns.AddRange(new DataGridViewColumn[] { this.ifneed, this.keylabel, this.keyvalue });
            this.KeyList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.KeyList.Location = new Point(12, 42);
            this.KeyList.Name = "KeyList";
            this.KeyList.Size = new Size(766, 330);
            this.Btn_Ok.Location = new Point(600, 382);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(82, 28);
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.Btn_Close.Location = new Point(696, 382);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(82, 28);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.ClientSize = new Size(792, 447);
            this.PanrentPanel.Controls.Add(this.goodno);
            this.PanrentPanel.Controls.Add(this.goodname);
            this.PanrentPanel.Controls.Add(this.info);
            this.PanrentPanel.Controls.Add(this.KeyList);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.Name = "FrmDeclarekey";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "申报要素";
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
