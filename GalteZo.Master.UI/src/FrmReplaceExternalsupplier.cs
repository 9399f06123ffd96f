/*
 * Replaces one outside supplier with another: the old id and name come from the constructor, the
 * new one is picked in FrmFindExternalsupplier, and confirming runs one batch that rewrites the
 * supplier name in four tables before the old supplier is removed through DelCs.
 * Btn_FindCsno_Click must run first, since it fills the New fields that UpdateCs formats into the
 * SQL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public partial class FrmReplaceExternalsupplier : FrmBase
    {
        /// <summary>
        /// These stay null until a supplier is picked.
        /// </summary>
        string NewCsname = null;
        string OldCsname = null;
        string OldCsid = null;
        string Newcsno = null;
        string Newcsid = null;
        OparateClient Logic;

        public FrmReplaceExternalsupplier(string arg_csid, string arg_csname)
        {
            InitializeComponent();
            this.Logic = new OparateClient();

            OldCsname = arg_csname;
            OldCsid = arg_csid;
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] rows = null;
            using (FrmFindExternalsupplier frm = new FrmFindExternalsupplier("false"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    rows = frm.SelectRow;

                    if (rows != null)
                    {
                        // Only the first selected row is used.
                        NewCsname = rows[0]["csname"].ToString();
                        Newcsno = rows[0]["csno"].ToString();
                        Newcsid = rows[0]["csid"].ToString();

                        this.csname.Text = NewCsname;

                    }
                }
                    
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // An empty box means nothing was picked yet, so no update is offered.
            if (csname.Text == "")
            {
                BaseOp.Msg("请先选择需要替换的外协!");
                return;
            }
            else if (BaseOp.Msg("确认修改 " + OldCsname + " 为 " + NewCsname + " ?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                var result = UpdateCs();

                // UpdateCs returns 0 when old and new supplier are the same, which lands in the
                // failure message.
                if (result > 0)
                {
                    BaseOp.Msg("修改成功.");

                    this.Close();
                }
                else
                {
                    BaseOp.Msg("修改失败.");
                }

                
            }
            
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a name such as O'Neil stays inside its SQL string literal;
            // null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        public int UpdateCs()
        {

            string strWhere = "";
            strWhere += " update soldorder  ";
            strWhere += " set soldorder.csname = '{0}' where soldorder.csname = '{1}'; ";

            strWhere += " update productiondept ";
            strWhere += " set productiondept.csname = '{0}' where productiondept.csname = '{1}'; ";

            strWhere += " update versionorder ";
            strWhere += " set versionorder.csname = '{0}' where versionorder.csname = '{1}'; ";

            strWhere += " update kc549_external ";
            // Only kc549_external also takes the new csno and csid, and it matches on both the old
            // name and the old csid ({4}, an unquoted number); the other three tables match on the
            // name alone.
            strWhere += " set kc549_external.csname = '{0}', kc549_external.csno = '{2}', kc549_external.csid = '{3}' where kc549_external.csname = '{1}' and kc549_external.csid = {4}; ";
            

            // long.Parse throws when the constructor's csid is not a number.
            long oldCsidValue = long.Parse(OldCsid);

            long newCsidValue;
            // Choosing the same supplier returns 0 without touching the database.
            if (long.TryParse(Newcsid, out newCsidValue) && newCsidValue == oldCsidValue)
            {
                return 0;
            }

            string strSql = string.Format(strWhere, EscapeSql(NewCsname), EscapeSql(OldCsname), EscapeSql(Newcsno), EscapeSql(Newcsid), oldCsidValue);

            var result = BaseOp.ExcStr(strSql);

            // DelCs runs only when ExcStr reports no negative result.
            if (result >= 0)
            {
                Logic.DelCs(oldCsidValue);
            }

            return result;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
