/*
 * Edits one report XML settings row: its text boxes are bound to the first table of a DataSet that
 * OparateReportXml supplies, either as a fresh inserted row or as an existing row fetched by ID.
 * The Load handler binds the boxes. Save then checks the boxes, rejects a changed CopCode that
 * already exists, commits the edit, stores the set and passes the row on to the caller's list
 * table and to GetBaseData. Closing commits pending edits and, if the set changed and the user
 * agrees, runs Save and stays open unless it succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI
{
    public partial class FrmReportXml : FrmBase
    {
        private OparateReportXml Logic;

        private DataSet MySet;
        private BindingManagerBase MyBinding;
        private DataTable TableList;
        /// <summary>
        /// Written by Btn_Save_Click and read by the closing handler, which cancels the close while
        /// it is false.
        /// </summary>
        private bool SaveOk;

        public FrmReportXml(DataTable arg_table)
        {
            this.Logic = new OparateReportXml();
            InitializeComponent();
            this.TableList = arg_table;
            // MySet must exist before Load, because DataBinds reads its first table.
            Insertrow();
        }

        public FrmReportXml(DataTable arg_table, Int64 Arg_ReportXmlID)
        {
            this.Logic = new OparateReportXml();
            InitializeComponent();
            // Loads the existing row instead of inserting one, so this path never calls Insertrow.
            this.MySet = this.Logic.InXmlRetrieveRow(Arg_ReportXmlID);
            this.TableList = arg_table;
        }

        /// <summary>
        /// 增加行
        /// </summary>
        private void Insertrow()
        {
            this.MySet = Logic.InXmlInsertRow();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void DataBinds()
        {
            this.ICCode.DataBindings.Clear();
            // Clearing first keeps a repeated bind from adding a second Text binding, which Add
            // would reject; every box binds to the column of the same name.
            this.ICCode.DataBindings.Add("Text", this.MySet.Tables[0], "ICCode");

            this.CopCode.DataBindings.Clear();
            this.CopCode.DataBindings.Add("Text", this.MySet.Tables[0], "CopCode");

            this.EnterpriseCode.DataBindings.Clear();
            this.EnterpriseCode.DataBindings.Add("Text", this.MySet.Tables[0], "EnterpriseCode");

            this.CopName.DataBindings.Clear();
            this.CopName.DataBindings.Add("Text", this.MySet.Tables[0], "CopName");

             this.InterfaceID.DataBindings.Clear();
             this.InterfaceID.DataBindings.Add("Text", this.MySet.Tables[0], "InterfaceID");

            this.RegistrationCode.DataBindings.Clear();
            this.RegistrationCode.DataBindings.Add("Text", this.MySet.Tables[0], "RegistrationCode");

            this.OperName.DataBindings.Clear();
            this.OperName.DataBindings.Add("Text", this.MySet.Tables[0], "OperName");

            this.Certificate.DataBindings.Clear();
            this.Certificate.DataBindings.Add("Text", this.MySet.Tables[0], "Certificate");

            this.MyEnterpriseCode.DataBindings.Clear();
            this.MyEnterpriseCode.DataBindings.Add("Text", this.MySet.Tables[0], "MyEnterpriseCode");

            this.WebAddress.DataBindings.Clear();
            this.WebAddress.DataBindings.Add("Text", this.MySet.Tables[0], "WebAddress");

            this.MyCopCode.DataBindings.Clear();
            this.MyCopCode.DataBindings.Add("Text", this.MySet.Tables[0], "MyCopCode");

            this.MyCopName.DataBindings.Clear();
            this.MyCopName.DataBindings.Add("Text", this.MySet.Tables[0], "MyCopName");

            // This currency manager for the same table is what EndCurrentEdit is called on,
            // pushing typed text into the row.
            this.MyBinding = this.BindingContext[this.MySet.Tables[0]];
        }
        private void FrmReportXml_Load(object sender, EventArgs e)
        {
            DataBinds();
            this.ActiveControl = this.CopCode;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveOk = false;
            // Only MyGroup's boxes are required; the boxes in groupBox1 may stay empty.
            foreach (Control ctrl in this.MyGroup.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox t = (TextBox)ctrl;
                    if (t.Text == "")
                    {
                        BaseOp.Msg(GalteZo.Setting.UI.Res.ResStr.Key1260);
                        this.ActiveControl = t;
                        return;
                    }
                }
            }
            // The duplicate lookup runs only when PublicClass.IsDataChanged reports CopCode as
            // changed.
            if (PublicClass.IsDataChanged(this.MySet.Tables[0].Rows[0], "CopCode") && this.Logic.InXmlisExist(this.CopCode.Text) > 0)
            {

                BaseOp.Msg(GalteZo.Setting.UI.Res.ResStr.Key1276);

                this.ActiveControl = this.CopCode;
                return;
            }

            this.MyBinding.EndCurrentEdit();

            // A result of -1 means the save failed, and SaveOk stays false.
            if (this.Logic.InXmlSave(this.MySet) == -1)
            {
                BaseOp.Msg(Res.ResStr.Key1016);
                return;
            }

            if (this.TableList != null)
            {
                // Copies the saved row into the caller's table, matched on CopCode, when a table
                // was passed in.
                BaseOp.ShareData(this.TableList, this.MySet.Tables[0].Rows[0], "CopCode");
            }
            GetBaseData.ReportXml = this.MySet.Tables[0];
            SaveOk = true;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmClientEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Committing first lets an edit still in a box count toward HasChanges.
            MyBinding.EndCurrentEdit();
            ////窗体关闭

            if (this.MySet.HasChanges())
            {
                if (BaseOp.Msg(GalteZo.Common.Client.Res.ResStr.Key0296, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A save that stops on an empty box or fails keeps the form open with its edits.
                    Btn_Save_Click(sender, e);
                    e.Cancel = !SaveOk;
                }
            }
        }


    }
}
