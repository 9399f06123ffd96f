/*
 * A lookup dialog that searches the b_cs table and returns the rows the user ticks. Text boxes,
 * the tree on the left and the constructor flags are turned into a WHERE suffix by Btn_Qry_Click.
 * BeginWork runs that query on MyWork while a FrmMessage window is shown, and the result is stored
 * in Mytable and bound to MainList. Rows are marked through the "selec" column. Btn_Ok_Click
 * copies the marked rows into SelectRow and closes with DialogResult.OK, so callers read SelectRow
 * only after that result. When isMulSelect is empty the dialog is single-select and the select-all
 * box is disabled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
    public partial class FrmFindAllcs : FrmBase
    {
        /// <summary>
        /// Rows of Mytable whose selec is 1, filled by Btn_Ok_Click just before the dialog closes
        /// with OK.
        /// </summary>
        public DataRow[] SelectRow;
        /// <summary>
        /// Wait window shown while MyWork runs and closed in MyWork_RunWorkerCompleted.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// An empty string means single-select mode; any other value allows several ticked rows.
        /// </summary>
        private String isMulSelect = "";

        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and bound to the grid only after the
        /// worker completes.
        /// </summary>
        private System.Data.DataTable Mytable; //客戶資料表
        /// <summary>
        /// Index of the row ticked last in single-select mode; -1 means none, and it is reset after
        /// each query because indexes refer to the previous table.
        /// </summary>
        int OldRow;
        /// <summary>
        /// Name of the selected tree node, or empty for the root node, used as an exact cstype
        /// filter.
        /// </summary>
        private String cstype = "";
        private String isUse = "";
        /// <summary>
        /// "1" limits results to cstype 1 or 3; any other non-empty value limits them to cstype 2
        /// or 3.
        /// </summary>
        private String isCs = "";
        /// <summary>
        /// When set, only the related customer numbers of this customer that are in use are
        /// returned.
        /// </summary>
        private String Relationcs = "";

        /// <summary>
        /// 查詢客戶編號,名稱
        /// </summary>
        public FrmFindAllcs(String arg_isMulSelect)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;

        }
        public FrmFindAllcs(String arg_isMulSelect, int arg_isCs)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isCs = arg_isCs.ToString();
        }
        public FrmFindAllcs(String arg_isMulSelect, String arg_isUse)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
        }
        public FrmFindAllcs(String arg_isMulSelect, String arg_isUse, String arg_Relationcs, bool arg_bool)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
            Relationcs = arg_Relationcs;
        }

        public FrmFindAllcs(String arg_isMulSelect, String arg_isUse, String arg_isCs)
        {
            InitializeComponent();
            isMulSelect = arg_isMulSelect;
            isUse = arg_isUse;
            isCs = arg_isCs;

        }
        /// <summary>
        /// Shows a table the caller already loaded and runs no query; txt_csno is only prefilled
        /// and is not applied until Qry is pressed.
        /// </summary>
        public FrmFindAllcs(DataTable Arg_table, String arg_csno)
        {
            InitializeComponent();
            Mytable = Arg_table;
            MainList.DataSource = Mytable;
            txt_csno.Text = arg_csno;
            isMulSelect = "";

            ActiveControl = MainList;
        }

        //查詢客戶
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Each clause starts with "and" because MyWork_DoWork appends this text after "WHERE
            // cs.OrgID= n". For example, csno "A1" with isCs "1" gives "and cs.CSNO like '%A1%'
            // and (cstype ='1' or cstype ='3') ".
            string strwhere = "";
            if (txt_csno.Text.Length > 0)
            {
                strwhere = strwhere + "and cs.CSNO like '%" + SqlText(txt_csno.Text) + "%' ";
            }
            if (txtsjm.Text.Length > 0)
            {
                strwhere = strwhere + "and cssjm like '%" + SqlText(txtsjm.Text) + "%' ";
            }
            if (txt_csname.Text.Length > 0)
            {
                strwhere = strwhere + "and CSName like '%" + SqlText(txt_csname.Text) + "%' ";
            }
            if (txt_link.Text.Length > 0)
            {
                strwhere = strwhere + "and linkman like '%" + SqlText(txt_link.Text) + "%' ";
            }
            // A tree type and isCs can both apply, and their cstype conditions are combined with
            // AND.
            if (cstype.Length > 0)
            {
                strwhere = strwhere + "and cstype ='" + SqlText(cstype) + "' ";
            }

            if (isUse.Length > 0)
            {
                strwhere = strwhere + "and isuse ='" + SqlText(isUse) + "' ";
            }
            if (isCs.Length > 0)
            {
                if (isCs == "1")
                {
                    strwhere += " and (cstype ='1' or cstype ='3') ";
                }
                else
                {
                    strwhere += " and (cstype ='2' or cstype ='3') ";
                }
            }
            if (Relationcs != "")
            {
                strwhere = strwhere + " and CSNO in (select RelatedCsNo from dbo.B_Cs_relation where csno ='" + SqlText(Relationcs) + "') and isuse =1 ";
            }
            BeginWork(strwhere);
        }

        //字串中的單引號轉義
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value stays inside its SQL literal; for example, O'Neil
            // becomes O''Neil.
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        #region BackgroundWorker_RUN Method
        /// <summary>
        /// When a query is already running, the call is ignored and this filter is dropped rather
        /// than queued.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }

        }
        /// <summary>
        /// Runs on the worker thread, so it must not touch controls; any exception reaches
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string strByUser = "";
            // The byuser column is added only when GetBaseData.UserCs has rows; it is '1' when the
            // current user is linked to the customer in b_up_userandcs and '0' otherwise.
            if (GetBaseData.UserCs.Rows.Count > 0)
            {
                strByUser = ",(select case count(*) when 0 then '0'  else '1' end from b_up_userandcs where cs.csno=b_up_userandcs.csno AND userid=" + BaseOp.Userid.ToString() + ") as byuser ";
            }

            Mytable = BaseOp.GetDt("SELECT 0 as selec, cs.orgid, cs.csid, CsNo,CsName,FullName,LinkMan,LinkTel,LinkTel1,Addr,Zip,E_Mail,cssubtypes,Publicdn,Lv,SaleID,MyJF4ID,MyFK2ID,cs.Remark,Link,branch,salepart,csbank,custnum,isuse,cstype,AccountNO,PV as ifpv,IsCs as ifcs,isuse,Isclass,ClaName1,ClaName2,ClaName3,ClaName4,ClaName5,Class,CsSJM,DDLy,ClaCsxm,ClaQtgs,ClaQtlx,ClaQtdh,ClaQtdzyx,ClaQtjypp,ClaQtdiqv,ClaQtfw,ClaQtlxr1,ClaQtlxr1Tel,ClaQtlxryx,ClaQtsqr,Claaddr,Traddr,taxpayer,cscate,csarea,pcbrand,pcmode,pccnt,VDcontract,VDrbegin,VDrend,dp.depname,deppart.PartName,isnull(tc.taxtypename,'') as taxtypename,intaxno,isnull(th3.MyCode,'') as TH3myCode,isnull(th3.MyName,'') as TH3myName,credit,CreditALink,CreditATel,TH1.MyCode AS F4У,TH1.MyName AS FK方式名稱,TH2.MyCode AS F5У,TH2.MyName AS JF方式名稱,taxexects,conttiy,incodeno,emp.name AS EMPName,creditaddr,opecode,OptimesF,OptimeLF,bycs,isnull(b2.CSTypeName ,'')as CSTypeName,isnull(b3.SecName ,'')as SecName,isnull(b4.SecName ,'')as SecName1,emp.loginname " + strByUser
                                        + "from b_cs cs inner join sys_userinfo emp on cs.opecode=emp.userid left join a_code TH1 WITH (nolock) ON cs.MyJF4ID = TH1.Cno left join a_code TH2 WITH (nolock) ON cs.MyFK2ID = TH2.Cno left join a_code TH3 WITH (Nolock) ON cs.taxexects = TH3.Cno left join B_DepartMent dp WITH (Nolock) ON cs.depnumber = dp.depnumber left join B_DepPart deppart WITH (Nolock) ON deppart.PartNo = cs.depsect left join B_TaxType tc WITH (Nolock) ON cs.taxpayer = tc.taxnumber  left join B_CSType b2 on b2.CSTypeID=cs.CSTypeID and b2.orgid=cs.orgid left join B_SaleOrderWeb b3 on b3.SecNo=cs.SecNo left join B_SaleOrderWeb b4 on b4.SecNo=cs.SecNo1"
                                        + " WHERE cs.OrgID= " + BaseOp.Orgid.ToString() + e.Argument.ToString() + " order by CsNo");

        }
        /// <summary>
        /// Runs on the UI thread after DoWork finishes.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error the grid is not rebound; the wait window is closed and the message is
            // shown.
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
            OldRow = -1;

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        //---------------------------------------------------------------------------
        private void FrmSelectcs_Load(object sender, EventArgs e)
        {
            // In single-select mode the select-all checkbox is disabled.
            if (isMulSelect == "")
            {
                Btn_Select.Enabled = false;
            }
            //加载类别
            DataTable Tree = BaseOp.CodeView("Select y.tweidth from (Select x.tweidth,x.orders,scate=(select SourceCate-1 from B_Source where SourceName='CsType' and orgid=" + BaseOp.Orgid.ToString() + ") from (Select DISTINCT a1.ClaName1 as tweidth,MyOrder1 as orders from B_Class a1,B_Source where a1.SourceName=B_Source.SourceName and a1.Orgid=" + BaseOp.Orgid.ToString() + ")as x)as Y Where Y.tweidth IS NOT NULL order by Y.orders").ToTable();
            foreach (DataRow roww in Tree.Rows)//添加类别
            {
                String cname = roww["MyName"].ToString();
                // Key and text are the same name, so TVwList_AfterSelect uses this text as the
                // cstype filter value.
                this.TVwList.Nodes[0].Nodes.Add(cname, cname, 1);
            }

            DataTable table = BaseOp.CodeView("SELECT MyName FROM A_Code WHERE (CTypeID = 1293) and (Orgid=" + BaseOp.Orgid.ToString() + ") ORDER BY Orders").ToTable();
            foreach (DataRow row in table.Rows)
            {
                String name = row["MyName"].ToString();
                // Entries from A_Code type 1293 are appended under the same root after the class
                // names.
                TVwList.Nodes[0].Nodes.Add(name, name, 1);
            }


            ActiveControl = this.txtsjm;

        }

        //--------------------------------------------------------------------------
        //复选框点击时
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In single-select mode, ticking a row clears the row ticked before it, so at most one
            // row remains marked through this path.
            string FieldName = MainList.Columns[e.ColumnIndex].Name.ToLower();
            if (FieldName == "selec" && this.isMulSelect == "")
            {
                if (OldRow >= 0)
                {
                    MainList["selec", OldRow].Value = "0";
                }
                OldRow = e.RowIndex;
            }
        }



        //双击选择
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }
            int currow = MainList.CurrentRow.Index;
            if (currow < 0)
            {
                return;
            }
            // The current row is ticked only when nothing is ticked yet; if other rows are ticked,
            // they are returned and the double-clicked row is not added.
            DataRow[] myrow = Mytable.Select("selec=1 ");
            if (myrow.Length == 0)
            {
                MainList.Rows[currow].Cells["selec"].Value = 1;
            }
            Btn_Ok_Click(sender, e);
        }

        //------------------------------------------
        //确认选择
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the dialog stays open without a message.
            if (MainList.CurrentRow == null)
            {
                return;
            }
            // Commits a pending checkbox edit in the grid to Mytable; without it, a box just
            // ticked would be missed by Select.
            BindingContext[Mytable].EndCurrentEdit();
            SelectRow = Mytable.Select("selec=1 ");
            if (SelectRow.Length == 0)
            {
                BaseOp.Msg("請選擇資料!");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Enter acts like a double-click: it ticks the current row if nothing is ticked, then
        /// confirms.
        /// </summary>
        private void MainList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (MainList.CurrentRow == null)
                {
                    return;
                }
                int currow = MainList.CurrentRow.Index;
                if (currow < 0)
                {
                    return;
                }
                DataRow[] myrow = Mytable.Select("selec=1 ");
                if (myrow.Length == 0)
                {
                    MainList.Rows[currow].Cells["selec"].Value = 1;
                }
                Btn_Ok_Click(sender, e);
            }

        }

        /// <summary>
        /// Runs on every paint of the panel, so nodes collapsed by the user are expanded again.
        /// </summary>
        private void PanrentPanel_Paint(object sender, PaintEventArgs e)
        {
            TVwList.ExpandAll();
        }
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node "n000" clears the type filter; any other node filters by its name, and
            // the query is re-run with the current text filters.
            if (e.Node.Name == "n000") cstype = ""; else cstype = e.Node.Name;
            Btn_Qry_Click(sender, e);
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {

            if (Btn_Select.Checked)
            {
                this.SelecRow(1);
            }
            else
            {
                this.SelecRow(0);

            }
        }
        /// <summary>
        /// Sets selec on every row of Mytable to the given value (1 ticks all rows, 0 clears them);
        /// it does nothing before the first query has loaded a table.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            if (Mytable == null) { return; }
            foreach (DataRow row in Mytable.Rows)
            {
                row["selec"] = arg_select;
            }

        }

    }
}
