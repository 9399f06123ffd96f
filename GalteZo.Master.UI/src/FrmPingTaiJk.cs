/*
 * Edits the network settings row of table t_Business_UserNetMsg for the current Orgid. The
 * constructor loads the rows, adds a blank row if none exist, and binds three text boxes to its
 * columns. Save checks that each field is non-empty, commits the bound edit, and writes the table
 * back keyed by Orgid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmPingTaiJk : FrmBase
    {
        DataTable Mytable;
        /// <summary>
        /// Set in DataBinds; Btn_Save_Click needs it to commit edits.
        /// </summary>
        BindingManagerBase MyBinding;

        public FrmPingTaiJk()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because binding uses the text boxes created there.
            RetrieveRow();
        }
        private void RetrieveRow()
        {
            Mytable = BaseOp.GetDt("select * from t_Business_UserNetMsg where Orgid =" + BaseOp.Orgid.ToString() + " ");
            // With no stored row, the new row gets Orgid and State 0 so the save has a key.
            if (Mytable.Rows.Count == 0)
            {
                DataRow Dr = Mytable.NewRow();
                Mytable.Rows.Add(Dr);
                Dr["Orgid"] = BaseOp.Orgid;
                Dr["State"] = 0;
            }
            DataBinds();
        }
        private void DataBinds()
        {
            // Clearing first avoids a duplicate Text binding, which WinForms rejects.
            Neturl.DataBindings.Clear();
            Neturl.DataBindings.Add("Text", Mytable, "NetUrl");
            userName.DataBindings.Clear();
            userName.DataBindings.Add("Text", Mytable, "UserName");
            userpwd.DataBindings.Clear();
            userpwd.DataBindings.Add("Text", Mytable, "UserPwd");
            MyBinding = this.BindingContext[Mytable];
        }

        private void FrmPingTaiJk_Load(object sender, EventArgs e)
        {
            this.ActiveControl = userName;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (userName.Text.Trim() == "")
            {
                BaseOp.Msg("请输入代理用户名");
                this.ActiveControl = userName;
                return;
            }
            if (userpwd.Text.Trim() == "")
            {
                BaseOp.Msg("请输入代理密码");
                this.ActiveControl = userpwd;
                return;
            }
            if (Neturl.Text.Trim() == "")
            {
                BaseOp.Msg("请输入服务器IP");
                this.ActiveControl = Neturl;
                return;
            }
            // Pushes the focused box's pending text into the row before saving.
            MyBinding.EndCurrentEdit();
            int R = BaseOp.SaveData(Mytable, "t_Business_UserNetMsg", "Orgid");
            // Negative results mean failure.
            if (R < 0)
            {
                BaseOp.Msg("保存失败");
                return;
            }
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
