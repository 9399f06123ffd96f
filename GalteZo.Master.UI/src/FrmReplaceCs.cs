/*
 * Moves all records from one manufacturer to another. The constructor takes the old id and name.
 * The find button lets the user pick a replacement, and its id and name are kept in fields. OK
 * asks for confirmation, then calls UpdateCs. UpdateCs rewrites the manufacturer across many
 * tables in a single SQL batch and then deletes the old manufacturer through OparateClient.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using System.Data;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmReplaceCs : FrmBase
    {
         
        public FrmReplaceCs(string arg_csid, string arg_csname)
        {
            InitializeComponent();
            // Logic is used only by UpdateCs, to delete the old manufacturer after the batch.
            Logic = new OparateClient();
            OldCsid = arg_csid;
            OldCsname = arg_csname;
 
        }
        /// <summary>
        /// The Old values come from the constructor. The New values stay null until the find button
        /// picks a row, and UpdateCs reads all four.
        /// </summary>
        string NewCsid, NewCsname, OldCsid, OldCsname;//生产商
        OparateClient Logic;
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used. A null result leaves the previous choice and
            // the text box unchanged.
            DataRow[] csrow = BaseOp.SelectUseCs("csstatus in(格式化供方,合格供方)");
            if (csrow != null)
            {          
                NewCsid = csrow[0]["id"].ToString();
                NewCsname = csrow[0]["csname"].ToString();
                // The text box is read-only, so this is the only way it gets text, and
                // Btn_OK_Click's empty check tells whether a new manufacturer was chosen.
                csname.Text = NewCsname;
            }
        }
         //确定
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (csname.Text == "")
            {
                BaseOp.Msg("请选择本次要更换的生产商");
                return;
            }
            int res;
            if (BaseOp.Msg("原生产商为【" + OldCsname + "】，你本次要更换的生产商为【" + NewCsname + "】，确认要切换生产商？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                res = UpdateCs();
                // Only a positive count from UpdateCs closes the dialog.
                if (res > 0)
                {
                    BaseOp.Msg("换厂成功！");
                    this.Close();
                }
                else
                {
                    BaseOp.Msg("换厂不成功,发生错误！");
                }
            }
        }

        //更新供货供方
        public int UpdateCs()
        {
            // The placeholders are {0} new id, {1} new name, {2} old id and {3} old name. Most
            // tables match on both id and name and rewrite both. The three biparam tables match
            // and update the id only, and gs_jpcc also clears csman.
            string StrSql = @"  update gs_xzdpz_h set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_xyzpz_h set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_jpcc set csid={0},csname='{1}',csman='' where csid={2} and csname='{3}';
                                update gs_query_d set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update biparam_product_h set csid={0} where csid={2};
                                update biparam_product_qaqc set csid={0} where csid={2};
                                update biparam_bd set csid={0} where csid={2};
                                update gs_bdrz set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_dzrz set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_gg set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_lgh set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_scbd set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_scpd set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_scxd set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_question set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_query_h set csid={0},csname='{1}' where csid={2} and csname='{3}';  
                                update gs_rk set csid={0},csname='{1}' where csid={2} and csname='{3}';
                                update gs_ck set csid={0},csname='{1}' where csid={2} and csname='{3}'   ";

             // Names sit inside quotes, so they pass through SqlText. Ids are inserted as they
             // are.
             StrSql = string.Format(StrSql, NewCsid, SqlText(NewCsname), OldCsid, SqlText(OldCsname));

            int res = BaseOp.ExcStr(StrSql);
            // The old manufacturer is deleted only when the batch returns a non-negative result
            // and the id really changed, so picking the same manufacturer keeps its record.
            if (res >= 0 && NewCsid != OldCsid)
            {
                //删除相应的厂家
                Logic.DelCs(long.Parse(OldCsid));
            }
            return res;

        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, so A'B becomes A''B and stays inside its literal. Null
            // stays null, and string.Format writes it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        //取消
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
         
    }
}
