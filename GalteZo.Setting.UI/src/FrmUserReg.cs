/*
 * A WinForms form for entering one user record. The constructor gets a DataSet from
 * OparateUser.InsertRow(0). Load then binds the UserNO, UserPwd and tel text boxes to its first
 * table and hooks ColumnChanged to set a dirty flag. Saving checks the input before passing the
 * DataSet to SaveData, and closing offers to save while the flag is set. Load must run before Save
 * or closing, since they use MyBinding, which DataBinds sets.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmUserReg : FrmBase
    {
        private Logic.OparateUser Logic;
        private System.Data.DataSet MySet = null;
        private BindingManagerBase MyBinding = null;

        public FrmUserReg()
        {
            this.Logic = new Logic.OparateUser();
            InitializeComponent();
            Insertrow();
        }

        private void Insertrow()
        {
            MySet = this.Logic.InsertRow(0);
        }

        private void DataBinds()
        {
            UserNO.DataBindings.Clear();
            UserNO.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "UserNO", false));
            UserPwd.DataBindings.Clear();
            UserPwd.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "UserPwd", false));
            tel.DataBindings.Clear();
            tel.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "tel", false));
            // The table's binding manager; EndCurrentEdit on it writes pending text box edits into
            // the row.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }

        void Frm_Load(object sender, EventArgs e)
        {
            Size = new System.Drawing.Size(539, 276);
            ActiveControl = UserNO;
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(Frm_ColumnChanged);
            DataBinds();
        }

        private bool DataChange = false;
        void Frm_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            MySet.Tables[0].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(Frm_ColumnChanged);
            // Any column change marks the form dirty; only a successful save clears it.
            DataChange = true;
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(Frm_ColumnChanged);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (UserNO.Text.Trim() == "")
            {
                BaseOp.Msg("编号为空！");
                ActiveControl = UserNO;
                return;
            }
            // IsExist is asked only when IsDataChanged reports UserNO as changed, and any count
            // above zero blocks the save.
            if (PublicClass.IsDataChanged(MySet.Tables[0].Rows[0], "UserNO")
                && this.Logic.IsExist(UserNO.Text) > 0)
            {
                BaseOp.Msg("编号已存在, 请另外输入一个编码。");
                ActiveControl = UserNO;
                return;
            }
            if (UserPwd.Text != UserPwd2.Text)
            {
                BaseOp.Msg("两次输入的密码不一致！");
                ActiveControl = UserPwd2;
                return;
            }
            MyBinding.EndCurrentEdit();
            // A return of -1 counts as failure; any other value clears the dirty flag.
            if (this.Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存失败！");
                return;
            }
            else
            {
                DataChange = false;
            }
        }

        void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the last typed value into the row first, so ColumnChanged can set DataChange
            // before it is read.
            MyBinding.EndCurrentEdit();
            if (DataChange)
            {
                DialogResult result = BaseOp.Msg("当前数据发生了变化，是否保存?", BaseOp.MsgType.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    // A failed check or save leaves DataChange true, so the close is cancelled and
                    // the input kept; answering No closes without saving.
                    if (DataChange)
                    {
                        e.Cancel = true;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
