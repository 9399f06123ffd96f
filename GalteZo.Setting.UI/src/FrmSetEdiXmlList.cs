using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public partial class FrmSetEdiXmlList : FrmBaseList
    {
        public FrmSetEdiXmlList()
        {
            InitializeComponent();
            Logic = new OparateReportXml();
        }
        OparateReportXml Logic;
        FrmMessage FrmMessage;
        public DataTable Mytable;
        private void FrmSetEdiXmlList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            BeginWork(SQLDefine.W_READY);
        }
        private void BeginWork(string Arg_where)
        {
            // While a load is running, a new request is dropped rather than queued.
            if (!MyWork.IsBusy)
            { 
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on the worker thread and only fills Mytable. The grid is bound in
            // RunWorkerCompleted, on the UI thread.
            Mytable = Logic.EdiXmlList(e.Argument.ToString());

        }

        private void MyWork_RunWorkerCompleted(object sender,
        System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            string EnterpriseCode = BaseOp.ReadIniData("EdiXmlConfig", "ds01sendcode", "");
            string RegistrationCode = BaseOp.ReadIniData("EdiXmlConfig", "RegistrationCode", "");
            for (int i = 0; i < MainList.Rows.Count; i++)
            { 
                string myds01SendCode = MainList["CopCode", i].Value == DBNull.Value ? "" : MainList["CopCode", i].Value.ToString();
                string mysed02sendcode  = MainList["MyEnterpriseCode", i].Value == DBNull.Value ? "" : MainList["MyEnterpriseCode", i].Value.ToString();
                // The default profile is recognised by matching CopCode to the ds01sendcode key
                // and MyEnterpriseCode to RegistrationCode. These are the same pairs that
                // Btn_Default_Click writes, so change both places together.
                if (myds01SendCode == EnterpriseCode && mysed02sendcode == RegistrationCode)
                {
                    // The def column has no DataPropertyName, so its mark is not in the data and
                    // must be set again after every load.
                    MainList["def", i].Value = "√";
                }
            }
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmSetEdiXml Adi = new FrmSetEdiXml(Mytable);
            Adi.Owner = this;
            Adi.Show();
        }
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // This handler also runs on a grid double click, so a hidden button must block it too.
            if (!Btn_Modify.Visible || MainList.Rows.Count == 0)
                return;
            #region  得到选中的记录里的具体ID
            // The key comes from the hidden ReportXmlid column, and long.Parse throws if that cell
            // is empty.
            long ReportXmlID = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["ReportXmlid"].Value.ToString());
            #endregion
            FrmSetEdiXml Edi = new FrmSetEdiXml(Mytable, ReportXmlID);
            Edi.Owner = this;
            Edi.Show();
        }
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.RowCount > 0)
            {
                if (BaseOp.Msg("确定要删除选定的记录吗？", ConstMsgType.MsgType_Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    long ReportXmlid = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["ReportXmlid"].Value.ToString());
                    BaseOp.DeleteRow(MainList, "ReportXml", "ReportXmlid", ReportXmlid);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text == "")
                {
                    BeginWork(SQLDefine.W_READY);
                }
                else
                {
                    // Quotes are doubled to keep the keyword inside the SQL literal, so O'Neil
                    // becomes O''Neil.
                    string keyword = TxtSearch.Text.Replace("'", "''");
                    string where = "CopName like'%" + keyword + "%'" +
                        " or CopCode like'%" + keyword + "%'";
                    BeginWork(where);
                }
                // The text is selected so the next search replaces it.
                TxtSearch._textBox.SelectAll();
            }
        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }

        private void Btn_Default_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string EnterpriseCode = MainList["CopCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["CopCode", MainList.CurrentRow.Index].Value.ToString();
                string RegistrationCode = MainList["MyEnterpriseCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["MyEnterpriseCode", MainList.CurrentRow.Index].Value.ToString();
                string OperName = MainList["WebAddress", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["WebAddress", MainList.CurrentRow.Index].Value.ToString();
                string Certificate = MainList["MyCopCode", MainList.CurrentRow.Index].Value == DBNull.Value ? "" : MainList["MyCopCode", MainList.CurrentRow.Index].Value.ToString();
                // The four keys come from the CopCode, MyEnterpriseCode, WebAddress and MyCopCode
                // columns, but only the first two are read back on load.
                BaseOp.WriteIniData("EdiXmlConfig", "ds01sendcode", EnterpriseCode);
                BaseOp.WriteIniData("EdiXmlConfig", "RegistrationCode", RegistrationCode);
                BaseOp.WriteIniData("EdiXmlConfig", "OperName", OperName);
                BaseOp.WriteIniData("EdiXmlConfig", "Certificate", Certificate); 
                // All marks are cleared first so that only one row shows the check.
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["def", i].Value = "";
                }
                MainList["def", MainList.CurrentRow.Index].Value = "√";
            }
        }
    }
}
