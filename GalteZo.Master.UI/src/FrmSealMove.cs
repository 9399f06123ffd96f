/*
 * Records the handover of a seal to a new keeper. The row-based constructor loads the seal's past
 * moves into one table and appends a new move row, while the id-based constructor only shows one
 * record. The grid and the text boxes bind to that same table, so the selected grid row is the
 * record being edited. On confirmation the form checks its inputs, saves the table and submits the
 * new row for approval. On final approval it writes a new seal row with the receiver's details and
 * links the approved moves to it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    public partial class FrmSealMove : FrmBase
    {
        /// <summary>
        /// Empty when the form is opened by move id. Btn_SeeSealno then fills it from the selected
        /// grid row.
        /// </summary>
        String SealID = "";
        DataRow Row;
        DataTable Mytable;
        BindingManagerBase MyBinding;
        /// <summary>
        /// Opens an editable move for the seal in arg_Row: its history plus a new row prefilled
        /// with the old keeper, old department and arg_qty.
        /// </summary>
        public FrmSealMove(DataRow arg_Row, int arg_qty)
        {
            InitializeComponent();
            Row = arg_Row;
            SealID = arg_Row["SealID"].ToString();
            Mytable = BaseOp.GetDt("select * from T_SealMove where SealID=" + SealID);

            MainList.DataSource = Mytable;
            DataRow newrow;
            newrow = Mytable.NewRow();
            // The row is added to the table before its fields are set, so the grid shows each
            // value as it is assigned.
            Mytable.Rows.Add(newrow);
            newrow["SealID"] = SealID;
            newrow["SealMoveID"] = BaseOp.GetTableId("t_sealmove");
            newrow["isdel"] = 0;
            newrow["Creater"] = BaseOp.Username;
            newrow["createtime"] = BaseOp.GetServerDateTime();
            newrow["isAuditing"] = Statedefine.WSH;
            newrow["Sealno"] = arg_Row["Sealno"];
            newrow["Oldkeeper"] = arg_Row["Keeper"];
            newrow["Olddeptname"] = arg_Row["deptname"];
            newrow["qty"] = arg_qty;


            // Selecting the appended row moves the table's current position onto it, so the bound
            // text boxes edit the new move and later CurrentRow reads return it.
            MainList.CurrentCell = MainList[0, MainList.Rows.Count - 1];
        }
        /// <summary>
        /// View mode: the record is loaded from v_SealMove and confirming is disabled.
        /// </summary>
        public FrmSealMove(Int64 arg_SealMoveid)
        {
            InitializeComponent();
            Mytable = BaseOp.GetDt("select * from v_SealMove where SealMoveid=" + arg_SealMoveid);
            MainList.DataSource = Mytable;

            Btn_Qry.Enabled = false;

        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each binding uses the form's BindingContext for Mytable, the same one the grid uses, so
        /// the fields follow the grid's selected row.
        /// </summary>
        private void FrmSealMove_Load(object sender, EventArgs e)
        {
            this.ActiveControl = keeper;
            DataTable dt = BaseOp.GetDt("select * from t_Employee where isdel=0");
            keeper.DisplayField = "Employeecname";
            keeper.SetFilterCol = "Employeeid";
            keeper.SetColName = "UserName";
            keeper.Dt = dt;
            Sealno.DataBindings.Clear();
            Sealno.DataBindings.Add(new Binding("Text", Mytable, "Sealno", false));
            qty.DataBindings.Clear();
            qty.DataBindings.Add(new Binding("Text", Mytable, "qty", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", Mytable, "memo", false));
            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", Mytable, "memo", false));

            Oldkeeper.DataBindings.Clear();
            Oldkeeper.DataBindings.Add(new Binding("Text", Mytable, "Oldkeeper", false));

            Olddeptname.DataBindings.Clear();
            Olddeptname.DataBindings.Add(new Binding("Text", Mytable, "Olddeptname", false));

            keeper.DataBindings.Clear();
            keeper.DataBindings.Add(new Binding("Text", Mytable, "Keeper", false));

            deptname.DataBindings.Clear();
            deptname.DataBindings.Add(new Binding("Text", Mytable, "deptname", false));
            MyBinding = BindingContext[Mytable];

        }

        /// <summary>
        /// Checks run in a fixed order: receiver chosen, receiver differs from the old keeper,
        /// department filled, memo filled. The first failure focuses its field and stops.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            if (keeper.Text.Trim() == "")
            {
                BaseOp.Msg("请选择接收人！");
                this.ActiveControl = keeper;

                return;
            }
            if (keeper.Text.Trim() == Oldkeeper.Text)
            {
                BaseOp.Msg("接收人不能与原持有人相同！");
                this.ActiveControl = keeper;
                return;
            }
            if (deptname.Text.Trim() == "")
            {
                BaseOp.Msg("接收人部门不能为空！");
                this.ActiveControl = deptname;
                return;
            }
            if (memo.Text.Trim() == "")
            {
                BaseOp.Msg("请说明移交的抬头！");
                this.ActiveControl = memo;
                return;
            }
            // Pushes pending edits, such as memo text still in its box, into Mytable before
            // SaveData reads it.
            MyBinding.EndCurrentEdit();
            // Any non-negative result counts as saved.
            int xx = BaseOp.SaveData(Mytable, "t_sealmove", "SealMoveID");
            if (xx >= 0)
            {
                Int64 id= Int64.Parse(MainList["SealMoveID", MainList.CurrentRow.Index].Value.ToString());
                Audit(id);
                this.Close();
            }
        }

        /// <summary>
        /// The ID argument is replaced by the id from the selected row. Any exception, including
        /// those from UpdateIsUse, is shown as a message.
        /// </summary>
        private void Audit(Int64 ID)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    if (!Approval.isSetApp("印章移交"))
                    {
                        BaseOp.Msg("未设置审批流程！");
                        return;
                    }
                    ID = Int64.Parse(MainList["SealMoveID", MainList.CurrentRow.Index].Value.ToString());
                    string state = MainList["isAuditing", MainList.CurrentRow.Index].Value.ToString();
                    if (state == Statedefine.WSH || state == Statedefine.SH)
                    {
                        string result = Approval.AuditBill("印章移交", ID, "0", state);
                        // The first part of the result decides the outcome: 错误... leaves the state
                        // unchanged, "" means final approval (SS), and "1" (passed on) means
                        // approval is in progress (SH).
                        string[] parts = result.Split(';');
                        if (parts[0].StartsWith("错误"))
                            return;
                        string newState = Statedefine.SH;
                        if (parts[0] == "")
                            newState = Statedefine.SS;
                        // The grid cell is updated only when the update changed at least one row.
                        if (Approve(ID, newState) > 0)
                        {
                            MainList["isAuditing", MainList.CurrentRow.Index].Value = newState;
                            if (newState == Statedefine.SS)
                                UpdateIsUse();
                        }
                    }
                    else
                    {
                        BaseOp.Msg("当前状态不能审核！");
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Single quotes in the state are doubled, so a'b is written as 'a''b'.
        /// </summary>
        public int Approve(Int64 arg_id, string arg_approve)
        {
            string strsql = "update t_sealmove set isAuditing ='" + (arg_approve ?? "").Replace("'", "''") + "' where SealMoveID=" + arg_id.ToString();
            return BaseOp.ExcStr(strsql);
        }

        /// <summary>
        /// Called after final approval. Rows[0] throws when the seal row is not found, and
        /// int.Parse throws when Logicid is not numeric.
        /// </summary>
        public int UpdateIsUse()
        {
            int RetValue = 0;
            DataTable dt = BaseOp.GetDt("select * from t_Seal where SealID = " + SealID);
            DataTable dt1 = BaseOp.GetDt("select * from T_SealMove where SealID = " + SealID + "and isdel=0 and isAuditing='" + Statedefine.SS + "'");
            // Sets the loaded seal row's state to Added before SaveSql builds statements from it.
            dt.Rows[0].SetAdded();
            Int64 tableid = BaseOp.GetTableId("t_Seal");
            string Sealno = dt.Rows[0]["Sealno"].ToString();
            // The new seal number appends Logicid to the old one. For example, Sealno A01 with
            // Logicid 3 becomes A01-3.
            int nn = int.Parse(BaseOp.GetValue("select Logicid from  T_Seal where Sealno ='" + Sealno.Replace("'", "''") + "'and orgid =" + BaseOp.Orgid.ToString()));
            dt.Rows[0]["tableid"] = tableid;
            dt.Rows[0]["Keeper"] = keeper.Text;
            dt.Rows[0]["deptname"] = deptname.Text;
            dt.Rows[0]["Sealno"] = Sealno + "-" + nn.ToString();
            // Every approved, undeleted move of this seal gets the new tableid.
            foreach (DataRow row in dt1.Rows)
            {
                row["tableid"] = tableid;
            }
            string strsql = BaseOp.SaveSql(dt, "t_Seal", "SealID");
            strsql = strsql + BaseOp.SaveSql(dt1, "t_SealMove", "SealMoveID");
            // Changes are accepted only when the combined statements affect at least one row.
            if (strsql.Length > 0)
            {
                RetValue = BaseOp.ExcStr(strsql);
                if (RetValue > 0)
                {
                    dt.AcceptChanges();
                    dt1.AcceptChanges();
                }
            }
            return RetValue;
        }

        private void Btn_SeeSealno_Click(object sender, EventArgs e)
        {
            // This runs only in view mode, where SealID starts empty, so the id comes from the
            // selected row.
            if(SealID=="")
            SealID=MainList["SealID", MainList.CurrentRow.Index].Value.ToString();
            FrmSeal dlg = new FrmSeal(Mytable, Int64.Parse(SealID));
            dlg.Owner = this;
            dlg.Show();
        }
        /// <summary>
        /// Writes the chosen employee into the grid's last row, which is the new move row appended
        /// by the row-based constructor.
        /// </summary>
        private void keeper_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            MainList["keeper", MainList.Rows.Count - 1].Value = e.Row["UserName"];
            MainList["deptname", MainList.Rows.Count - 1].Value = e.Row["departmenttname"];
            // Commits the grid edit to Mytable so the bound department box shows the new value.
            this.BindingContext[Mytable].EndCurrentEdit();
        }
    }
}
