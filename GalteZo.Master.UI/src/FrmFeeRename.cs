/*
 * Dialog that renames a fee item. The caller passes the current name, which is shown read-only,
 * and the user types a new one. On OK, the new name is rejected if it is empty, unchanged, or
 * already used in T_M_SysFees. Otherwise a code is derived from it, and a single batch of five
 * UPDATE statements rewrites the name across the fee tables. After DialogResult.OK, the caller
 * reads FeeName and FirstLetters.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmFeeRename : FrmBase
    {
        /// <summary>
        /// Outputs for the caller. FeeName is set only when the update batch succeeds, but
        /// FirstLetters is set once validation passes, even if the update then fails.
        /// </summary>
        public string FeeName;
        public string FirstLetters;
        public FrmFeeRename(string arg_feename)
        {
            InitializeComponent();
            this.OldFeename.Text = arg_feename;
            FeeName = "";
            FirstLetters = "";
        }

        private void FrmFeeRename_Load(object sender, EventArgs e)
        {
            this.ActiveControl = NewFeename;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (this.NewFeename.Text == "")
            {
                BaseOp.Msg("请输入新费用项名称");
                this.ActiveControl = NewFeename;
                return;
            }
            if (this.NewFeename.Text == this.OldFeename.Text)
            {
                BaseOp.Msg("新名称和原名称不能相同");
                this.ActiveControl = NewFeename;
                return;
            }
            // Single quotes are doubled so the text can sit inside a quoted SQL literal; the other
            // values passed to string.Format are escaped the same way.
            string newName = this.NewFeename.Text.Replace("'", "''");
            if (this.NewFeename.Text != "")
            {
                int kqs = int.Parse(BaseOp.GetValue("select count(name) as kqs from T_M_SysFees where name='" + newName + "'"));
                if (kqs > 0)
                {
                    BaseOp.Msg("名称不允许重复!");
                    this.ActiveControl = NewFeename;
                    return;
                }
            }
            FirstLetters = GetFirstLetter(this.NewFeename.Text);
            string sql = "";
            // Placeholders are {0} new name, {1} old name and {2} code. The first update finds
            // T_M_SysFees rows through v_zy_dywld by old item name, not by name directly, and the
            // two LianDongDunCha tables get no code.
            sql = "Update T_M_SysFees set name='{0}',Sjm='{2}' where id in( select rzid from v_zy_dywld where itemname='{1}'); ";
            sql = sql + "Update T_M_CompFeeItems set itemName='{0}',Sjm='{2}' where itemName='{1}'; ";
            sql = sql + "Update T_M_PmsFeeItems set Feename='{0}',Sjm='{2}' where Feename='{1}'; ";
            sql = sql + "Update T_M_ComLianDongDunCha set FeeName='{0}' where FeeName='{1}'; ";
            sql = sql + "Update T_M_PmsLianDongDunCha set FeeName='{0}' where FeeName='{1}'; ";
            sql = string.Format(sql, newName, this.OldFeename.Text.Replace("'", "''"), FirstLetters.Replace("'", "''"));
            // Any non-negative return from BaseOp.ExcStr counts as success.
            int rt = BaseOp.ExcStr(sql);
            if (rt >= 0)
            {
                FeeName = this.NewFeename.Text;
                BaseOp.Msg("更改成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseOp.Msg("更改失败");
                this.DialogResult = DialogResult.No;
            }
        }

        /// <summary>
        /// Builds the value stored in Sjm from BaseOp.GetFirstLetter, trimmed, with fullwidth A to
        /// F removed.
        /// </summary>
        private string GetFirstLetter(string arg_text)
        {
            string txtType = BaseOp.GetFirstLetter((arg_text)).Trim();
            return txtType.Replace("Ａ", "").Replace("Ｂ", "").Replace("Ｃ", "").Replace("Ｄ", "").Replace("Ｅ", "").Replace("Ｆ", "");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
