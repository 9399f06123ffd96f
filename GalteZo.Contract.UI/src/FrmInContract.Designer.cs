using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// The designer part of FrmInContract: the form's state and the controls its other parts use.
    /// Tab 0 holds the contract head (MainPanel), tab 1 the goods lines (PalPd above MainList).
    /// Every text box and drop-down is bound by its Name to the column of the same name, head
    /// controls to MySet.Tables[0] and line controls to MySet.Tables[1] (DataBinds).
    /// </summary>
    public partial class FrmInContract
    {
        private IContainer components = null;

        private GalteZo.Contract.Logic.OparateContract Logic = new GalteZo.Contract.Logic.OparateContract();
        private DataSet MySet;
        private DataTable TableList;
        private string Jobtype = "";
        private bool isDataChanged = false;
        private bool isModifyApp = false;
        private BindingManagerBase MyMainBinding;
        private BindingManagerBase MyPdBinding;

        private FlowLayoutPanel ToolPanel;
        private MyTab MainTab;
        private TabPage PageHead;
        private TabPage PagePd;
        private Panel MainPanel;
        private Panel PalPd;
        private MyDataGridView MainList;
        private DataGridView PdShowList;
        private DataGridViewTextBoxColumn SortNo;
        private DataGridViewTextBoxColumn SortNo2;
        private DataGridViewTextBoxColumn Col_pdno;
        private DataGridViewTextBoxColumn Col_pdname;
        private DataGridViewTextBoxColumn Col_cspdno;
        private DataGridViewTextBoxColumn Col_cspdname;
        private DataGridViewTextBoxColumn Col_ciqno;
        private DataGridViewTextBoxColumn Col_pdtype;
        private DataGridViewTextBoxColumn Col_iscommtax;
        private DataGridViewTextBoxColumn CONTRACTCODE;
        private DataGridViewTextBoxColumn MONEYTYPE;
        private DataGridViewTextBoxColumn MTIMECLASSID;
        private DataGridViewTextBoxColumn dgvcountry;
        private DataGridViewTextBoxColumn DgvDestinationCountry;

        private MyFlatButton Btn_Save;
        private MyFlatButton Btn_TempSave;
        private MyFlatButton Btn_AddPd;
        private MyFlatButton Btn_SelectPd;
        private MyFlatButton Btn_Copy;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_ImportFile;
        private MyFlatButton Btn_AddToPd;
        private MyFlatButton Btn_Files;
        private MyFlatButton Btn_Sort;
        private MyFlatButton Btn_GetItemNo;
        private MyFlatButton Btn_MoveUp;
        private MyFlatButton Btn_MoveDown;
        private MyButton Btn_FindCsno;
        private MyButton Btn_Jy;
        private MyButton Btn_Sh;
        private MyButton Btn_SelecPd;
        private ContextMenuStrip ClrearData;
        private ContextMenuStrip ExportData;
        private ContextMenuStrip SysnData;

        private MyTextBox contractno;
        private MyTextBox refno;
        private MyTextBox csname;
        private MyTextBox tradeunitno;
        private MyTextBox tradeunit;
        private MyTextBox consigneeno;
        private MyTextBox consignee;
        private MyTextBox consigner;
        private MyTextBox exchange;
        private MyTextBox Sumcost;
        private MyTextBox declaredate;
        private MyTextBox packtqty;
        private MyComBox consignerno;
        private MyComBox storetype;
        private MyComBox conveyancetype;
        private MyComBox isBranch;
        private MyComBox payment;
        private MyComBox scottare;
        private MyComBox taxrefund;
        private MyComBox billcur;
        private MyComBox arrive;
        private MyComBox port;
        private MyComBox shipport;
        private MyComBox DespPortCode;
        private MyComBox aimport;
        private MyComBox DistrictCode;
        private MyComBox EntyPortCode;
        private MyComBox DestCode;
        private MyComBox OrigPlaceCode;
        private MyComBox TradeCountry;
        private MyComBox DestinationCountry;
        private MyComBox bargaintype;
        private MyComBox supervisetype;
        private MyComBox packtype;
        private MyComBox feepacktype;
        private MyComBox cur;
        private MyComBox country;
        private MyComBox payitem;
        private MyComBox dept;
        private MyComBox carno;

        private MyTextBox pdno;
        private MyTextBox cspdno;
        private MyTextBox cspdname;
        private MyTextBox ciqno;
        private MyTextBox csspec;
        private MyTextBox informqty;
        private MyTextBox enterno;
        private MyTextBox lawpacktype;
        private MyTextBox packtype2;
        private MyTextBox lawqty;
        private MyTextBox qty2;
        private MyTextBox remark;
        private MyComBox pdtype;
        private MyComBox kind;
        private MyComBox impose;
        private MyComBox pdpacktype;

        private MyLabel Lbl_payment;
        private MyLabel Lbl_aimport;
        private MyLabel Lbl_DistrictCode;
        private MyLabel Lbl_arrive;
        private MyLabel Lbl_port;
        private MyLabel Lbl_declaredate;
        private MyLabel Lbl_tradeunit;
        private MyLabel Lbl_consigneeno;
        private MyLabel Lbl_consignerno;
        private MyLabel Lbl_EntyPortCode;
        private MyLabel Lbl_DestCode;
        private MyLabel Lbl_shipport;
        private MyLabel Lbl_exchangepoint;
        private MyLabel Lbl_taxrefund;

        /// <summary>
        /// Binds every named text box and drop-down of the head and line panels to the column of
        /// the same name, when the table has one, and takes the two binding managers that the
        /// other parts end edits and move positions on. The head's text boxes write their text
        /// into the row as it changes, so a handler that fills a box and then sets another head
        /// column (which redraws every head box from the row) keeps the box's text; number boxes
        /// and the line boxes write on leaving (moving between lines then leaves them unchanged).
        /// An emptied box writes an empty value (Mono's Binding can't parse "" into a number column),
        /// and a head column set in code is redrawn in its box (Mono redraws none while the row is in edit).
        /// </summary>
        private void DataBinds()
        {
            BindPanel(MainPanel, MySet.Tables[0], true);
            BindPanel(PalPd, MySet.Tables[1], false);
            MyMainBinding = this.BindingContext[MySet.Tables[0]];
            MyPdBinding = this.BindingContext[MySet.Tables[1]];
        }

        private static void BindPanel(Control arg_panel, DataTable arg_table, bool arg_onchange)
        {
            foreach (Control ctl in arg_panel.Controls)
            {
                if ((ctl is TextBox || ctl is ComboBox) && ctl.Name != "")
                {
                    ctl.DataBindings.Clear();
                    if (arg_table.Columns.Contains(ctl.Name))
                    {
                        Binding bind = ctl.DataBindings.Add("Text", arg_table, ctl.Name, false, arg_onchange && arg_table.Columns[ctl.Name].DataType == typeof(string)
                            ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation);
                        bind.Parse += (s, e) => e.Value = "".Equals(e.Value) ? DBNull.Value : e.Value;
                        if (arg_onchange) arg_table.ColumnChanged += (s, e) => { if (e.Column == arg_table.Columns[ctl.Name]) bind.ReadValue(); };
                    }
                }
            }
        }

        /// <summary>
        /// 合计: the head's total amount (sumcost) and total quantity (allqty) are the sums of the
        /// lines' amount and qty, for the columns the two tables have.
        /// </summary>
        private void SumPdInfo()
        {
            SumColumn("sumcost", "amount");
            SumColumn("allqty", "qty");
            if (MyMainBinding != null)
            {
                MyMainBinding.EndCurrentEdit();
            }
        }

        private void SumColumn(string arg_headcol, string arg_pdcol)
        {
            if (!MySet.Tables[0].Columns.Contains(arg_headcol) || !MySet.Tables[1].Columns.Contains(arg_pdcol))
            {
                return;
            }
            decimal sum = 0;
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                decimal value;
                if (dr.RowState != DataRowState.Deleted && decimal.TryParse(dr[arg_pdcol].ToString(), out value))
                {
                    sum += value;
                }
            }
            MySet.Tables[0].Rows[0][arg_headcol] = sum;
        }

        /// <summary>
        /// A changed goods line marks the form as modified; a new amount or quantity updates the
        /// head totals.
        /// </summary>
        private void ContractDetailChanged(object sender, DataColumnChangeEventArgs e)
        {
            isDataChanged = true;
            string col = e.Column.ColumnName.ToLower();
            if (col == "amount" || col == "qty")
            {
                MySet.Tables[1].ColumnChanged -= ContractDetailChanged;
                SumPdInfo();
                MySet.Tables[1].ColumnChanged += ContractDetailChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private MyTextBox NewText(Control arg_parent, string arg_name, string arg_label, int arg_x, int arg_y)
        {
            NewLabel(arg_parent, arg_label, arg_x, arg_y);
            MyTextBox txt = new MyTextBox();
            txt.Name = arg_name;
            txt.Location = new Point(arg_x + 90, arg_y);
            txt.Size = new Size(150, 21);
            txt.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
            txt.KeyUp += new KeyEventHandler(this.TextBox_KeyUp);
            txt.Leave += arg_parent == MainPanel ? new EventHandler(this.MainTxt_Leave) : new EventHandler(this.DetailTxt_Leave);
            arg_parent.Controls.Add(txt);
            return txt;
        }

        private MyComBox NewCombo(Control arg_parent, string arg_name, string arg_label, int arg_x, int arg_y)
        {
            NewLabel(arg_parent, arg_label, arg_x, arg_y);
            MyComBox cbo = new MyComBox();
            cbo.Name = arg_name;
            cbo.Location = new Point(arg_x + 90, arg_y);
            cbo.Size = new Size(150, 21);
            cbo.Enter += new EventHandler(this.Combox_Enter);
            arg_parent.Controls.Add(cbo);
            return cbo;
        }

        private MyLabel NewLabel(Control arg_parent, string arg_text, int arg_x, int arg_y)
        {
            MyLabel lbl = new MyLabel();
            lbl.AutoSize = true;
            lbl.Location = new Point(arg_x, arg_y + 4);
            lbl.Text = arg_text;
            arg_parent.Controls.Add(lbl);
            return lbl;
        }

        private MyFlatButton NewTool(string arg_name, string arg_text, EventHandler arg_click)
        {
            MyFlatButton btn = new MyFlatButton();
            btn.Name = arg_name;
            btn.Text = arg_text;
            btn.Size = new Size(84, 28);
            btn.Click += arg_click;
            ToolPanel.Controls.Add(btn);
            return btn;
        }

        private MyButton NewFind(Control arg_parent, string arg_name, int arg_x, int arg_y, EventHandler arg_click)
        {
            MyButton btn = new MyButton();
            btn.Name = arg_name;
            btn.Text = "...";
            btn.Location = new Point(arg_x + 242, arg_y);
            btn.Size = new Size(24, 21);
            btn.Click += arg_click;
            arg_parent.Controls.Add(btn);
            return btn;
        }

        private static DataGridViewTextBoxColumn NewColumn(string arg_name, string arg_property, string arg_header)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = arg_name;
            col.DataPropertyName = arg_property;
            col.HeaderText = arg_header;
            return col;
        }

        private static ContextMenuStrip NewMenu(params ToolStripItem[] arg_items)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.AddRange(arg_items);
            return menu;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ToolPanel = new FlowLayoutPanel();
            this.MainTab = new MyTab();
            this.PageHead = new TabPage();
            this.PagePd = new TabPage();
            this.MainPanel = new Panel();
            this.PalPd = new Panel();
            this.MainList = new MyDataGridView();
            this.PdShowList = new DataGridView();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            ((ISupportInitialize)(this.PdShowList)).BeginInit();
            this.SuspendLayout();

            this.ToolPanel.Dock = DockStyle.Top;
            this.ToolPanel.Height = 36;
            this.ToolPanel.Name = "ToolPanel";
            this.Btn_Save = NewTool("Btn_Save", "保存", this.Btn_Save_Click);
            this.Btn_TempSave = NewTool("Btn_TempSave", "暂存", this.Btn_TempSave_Click);
            this.Btn_AddPd = NewTool("Btn_AddPd", "新增明细", this.Btn_AddPd_Click);
            this.Btn_SelectPd = NewTool("Btn_SelectPd", "选择商品", this.Btn_SelectPd_Click);
            this.Btn_Copy = NewTool("Btn_Copy", "复制明细", this.Btn_Copy_Click);
            this.Btn_DelPd = NewTool("Btn_DelPd", "删除明细", this.Btn_DelPd_Click);
            this.Btn_DelPd.OnSpliteButtonClick += new EventHandler(this.Btn_DelPd_OnSpliteButtonClick);
            this.Btn_ImportFile = NewTool("Btn_ImportFile", "导入", this.Btn_ImportFile_Click);
            this.Btn_ImportFile.OnSpliteButtonClick += new EventHandler(this.Btn_ImportFile_OnSpliteButtonClick);
            this.Btn_AddToPd = NewTool("Btn_AddToPd", "更新库存", this.Btn_AddToPd_Click_1);
            this.Btn_AddToPd.OnSpliteButtonClick += new EventHandler(this.Btn_AddToPd_OnSpliteButtonClick);
            this.Btn_Sort = NewTool("Btn_Sort", "排序", this.Btn_Sort_Click);
            this.Btn_GetItemNo = NewTool("Btn_GetItemNo", "归并序号", this.Btn_GetItemNo_Click);
            this.Btn_MoveUp = NewTool("Btn_MoveUp", "上移", this.StoreMoveUp_Click);
            this.Btn_MoveDown = NewTool("Btn_MoveDown", "下移", this.StoreMoveDown_Click);
            this.Btn_Files = NewTool("Btn_Files", "附件", this.Btn_Files_Click);

            ToolStripMenuItem clearPd = new ToolStripMenuItem("清空明细", null, this.Btn_ClearPd_Click);
            this.ClrearData = NewMenu(clearPd);
            ToolStripMenuItem outData = new ToolStripMenuItem("导出明细", null, this.Bnt_OutData_Click);
            this.ExportData = NewMenu(outData);
            this.SysnData = NewMenu(new ToolStripMenuItem("同步产品台账", null, this.Btn_SysnData_Click),
                new ToolStripMenuItem("同步新增商品", null, this.Btn_SysnNewData_Click),
                new ToolStripMenuItem("同步修改商品", null, this.Btn_SysnModifyData_Click),
                new ToolStripMenuItem("提交到库存", null, this.Btn_AddToPd_Click));

            this.MainTab.Dock = DockStyle.Fill;
            this.MainTab.Name = "MainTab";
            this.MainTab.TabPages.Add(this.PageHead);
            this.MainTab.TabPages.Add(this.PagePd);
            this.MainTab.SelectedIndexChanged += new EventHandler(this.MainTab_SelectedIndexChanged);
            this.PageHead.Text = "合同信息";
            this.PagePd.Text = "商品明细";
            this.MainPanel.Dock = DockStyle.Top;
            this.MainPanel.Height = 330;
            this.MainPanel.Name = "MainPanel";
            this.PageHead.Controls.Add(this.PdShowList);
            this.PageHead.Controls.Add(this.MainPanel);
            this.PdShowList.Dock = DockStyle.Fill;
            this.PdShowList.Name = "PdShowList";
            this.PdShowList.ReadOnly = true;
            this.PdShowList.AllowUserToAddRows = false;
            this.PalPd.Dock = DockStyle.Top;
            this.PalPd.Height = 110;
            this.PalPd.Name = "PalPd";
            this.PagePd.Controls.Add(this.MainList);
            this.PagePd.Controls.Add(this.PalPd);

            // 合同抬头
            int c1 = 10, c2 = 290, c3 = 570, c4 = 850;
            this.contractno = NewText(MainPanel, "contractno", "合同编号:", c1, 10);
            this.refno = NewText(MainPanel, "refno", "单据编号:", c2, 10);
            this.refno.ReadOnly = true;
            this.declaredate = NewText(MainPanel, "declaredate", "申报日期:", c3, 10);
            this.Lbl_declaredate = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.dept = NewCombo(MainPanel, "dept", "部门:", c4, 10);
            this.dept.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.dept_AfterSelector);
            this.csname = NewText(MainPanel, "csname", "客户名称:", c1, 40);
            this.Btn_FindCsno = NewFind(MainPanel, "Btn_FindCsno", c1, 40, this.Btn_FindCsno_Click);
            this.storetype = NewCombo(MainPanel, "storetype", "交易类型:", c2, 40);
            this.storetype.Leave += new EventHandler(this.storetype_Leave);
            this.conveyancetype = NewCombo(MainPanel, "conveyancetype", "运输方式:", c3, 40);
            this.isBranch = NewCombo(MainPanel, "isBranch", "是否分单:", c4, 40);
            this.tradeunitno = NewText(MainPanel, "tradeunitno", "经营单位编码:", c1, 70);
            this.Btn_Jy = NewFind(MainPanel, "Btn_Jy", c1, 70, this.Btn_Jy_Click);
            this.tradeunit = NewText(MainPanel, "tradeunit", "经营单位:", c2, 70);
            this.Lbl_tradeunit = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.consigneeno = NewText(MainPanel, "consigneeno", "收货单位编码:", c3, 70);
            this.Lbl_consigneeno = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.Btn_Sh = NewFind(MainPanel, "Btn_Sh", c3, 70, this.Btn_Sh_Click);
            this.consignee = NewText(MainPanel, "consignee", "收货单位:", c4, 70);
            this.consignerno = NewCombo(MainPanel, "consignerno", "发货单位编码:", c1, 100);
            this.Lbl_consignerno = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.consignerno.Enter -= new EventHandler(this.Combox_Enter);
            this.consignerno.Enter += new EventHandler(this.consignerno_Enter);
            this.consignerno.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.consignerno_AfterSelector);
            this.consigner = NewText(MainPanel, "consigner", "发货单位:", c2, 100);
            this.payment = NewCombo(MainPanel, "payment", "征免性质:", c3, 100);
            this.Lbl_payment = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.scottare = NewCombo(MainPanel, "scottare", "抵运国家:", c4, 100);
            this.billcur = NewCombo(MainPanel, "billcur", "币制:", c1, 130);
            this.billcur.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.billcur_AfterSelector);
            this.exchange = NewText(MainPanel, "exchange", "汇率:", c2, 130);
            this.Sumcost = NewText(MainPanel, "sumcost", "总金额:", c3, 130);
            this.taxrefund = NewCombo(MainPanel, "taxrefund", "是否退税:", c4, 130);
            this.Lbl_taxrefund = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.arrive = NewCombo(MainPanel, "arrive", "进境口岸:", c1, 160);
            this.Lbl_arrive = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.arrive.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.arrive_AfterSelector);
            this.port = NewCombo(MainPanel, "port", "港口:", c2, 160);
            this.Lbl_port = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.shipport = NewCombo(MainPanel, "shipport", "装货港:", c3, 160);
            this.Lbl_shipport = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.DespPortCode = NewCombo(MainPanel, "DespPortCode", "启运港:", c4, 160);
            this.aimport = NewCombo(MainPanel, "aimport", "境内目的地:", c1, 190);
            this.Lbl_aimport = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.DistrictCode = NewCombo(MainPanel, "DistrictCode", "境内货源地:", c2, 190);
            this.Lbl_DistrictCode = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.EntyPortCode = NewCombo(MainPanel, "EntyPortCode", "入境口岸:", c3, 190);
            this.Lbl_EntyPortCode = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.DestCode = NewCombo(MainPanel, "DestCode", "目的地代码:", c4, 190);
            this.Lbl_DestCode = (MyLabel)MainPanel.Controls[MainPanel.Controls.Count - 2];
            this.OrigPlaceCode = NewCombo(MainPanel, "OrigPlaceCode", "原产地:", c1, 220);
            this.TradeCountry = NewCombo(MainPanel, "TradeCountry", "贸易国:", c2, 220);
            this.DestinationCountry = NewCombo(MainPanel, "DestinationCountry", "运抵国:", c3, 220);
            this.bargaintype = NewCombo(MainPanel, "bargaintype", "成交方式:", c4, 220);
            this.supervisetype = NewCombo(MainPanel, "supervisetype", "监管方式:", c1, 250);
            this.packtype = NewCombo(MainPanel, "packtype", "包装种类:", c2, 250);
            this.packtqty = NewText(MainPanel, "packtqty", "件数:", c3, 250);
            this.feepacktype = NewCombo(MainPanel, "feepacktype", "计费包装:", c4, 250);
            this.cur = NewCombo(MainPanel, "cur", "结算币制:", c1, 280);
            this.country = NewCombo(MainPanel, "country", "国别:", c2, 280);
            this.payitem = NewCombo(MainPanel, "payitem", "付款项目:", c3, 280);
            this.carno = NewCombo(MainPanel, "carno", "车牌号:", c4, 280);
            this.carno.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.carno_AfterSelector);
            this.Lbl_exchangepoint = NewLabel(MainPanel, "", c2 + 250, 134);

            // 商品明细
            this.pdno = NewText(PalPd, "pdno", "备案序号:", c1, 10);
            this.Btn_SelecPd = NewFind(PalPd, "Btn_SelecPd", c1, 10, this.Btn_SelecPd_Click);
            this.cspdno = NewText(PalPd, "cspdno", "客户商品编号:", c2, 10);
            this.cspdname = NewText(PalPd, "cspdname", "客户商品名称:", c3, 10);
            this.ciqno = NewText(PalPd, "ciqno", "商品编码:", c4, 10);
            this.csspec = NewText(PalPd, "csspec", "规格型号:", c1, 40);
            this.csspec.DoubleClick += new EventHandler(this.csspec_DoubleClick);
            this.pdtype = NewCombo(PalPd, "pdtype", "商品类型:", c2, 40);
            this.kind = NewCombo(PalPd, "kind", "种类:", c3, 40);
            this.impose = NewCombo(PalPd, "impose", "征免方式:", c4, 40);
            this.impose.KeyDown += new KeyEventHandler(this.impose_KeyDown);
            this.pdpacktype = NewCombo(PalPd, "pdpacktype", "包装:", c1, 70);
            this.informqty = NewText(PalPd, "informqty", "申报数量:", c2, 70);
            this.enterno = NewText(PalPd, "enterno", "入库单号:", c3, 70);
            this.lawpacktype = NewText(PalPd, "lawpacktype", "法定单位:", c4, 70);
            this.lawqty = NewText(PalPd, "lawqty", "法定数量:", c1 + 1120, 10);
            this.lawqty.KeyPress += new KeyPressEventHandler(this.lawqty_KeyPress);
            this.packtype2 = NewText(PalPd, "packtype2", "第二单位:", c1 + 1120, 40);
            this.qty2 = NewText(PalPd, "qty2", "第二数量:", c1 + 1120, 70);
            this.qty2.KeyPress += new KeyPressEventHandler(this.qty2_KeyPress);
            this.remark = NewText(PalPd, "remark", "备注:", c1 + 1400, 10);
            this.remark.KeyDown += new KeyEventHandler(this.remark_KeyDown);

            this.SortNo = NewColumn("SortNo", "sortno", "序号");
            this.SortNo2 = NewColumn("SortNo2", "sortno2", "项号");
            this.Col_pdno = NewColumn("pdno", "pdno", "备案序号");
            this.Col_pdname = NewColumn("pdname", "pdname", "商品名称");
            this.Col_cspdno = NewColumn("cspdno", "cspdno", "客户商品编号");
            this.Col_cspdname = NewColumn("cspdname", "cspdname", "客户商品名称");
            this.Col_ciqno = NewColumn("ciqno", "ciqno", "商品编码");
            this.Col_pdtype = NewColumn("pdtype", "pdtype", "商品类型");
            this.Col_iscommtax = NewColumn("iscommtax", "iscommtax", "是否征税");
            this.CONTRACTCODE = NewColumn("CONTRACTCODE", "CONTRACTCODE", "产品编码");
            this.MONEYTYPE = NewColumn("MONEYTYPE", "MONEYTYPE", "币别");
            this.MTIMECLASSID = NewColumn("MTIMECLASSID", "MTIMECLASSID", "到达仓库");
            this.dgvcountry = NewColumn("dgvcountry", "country", "原产国");
            this.DgvDestinationCountry = NewColumn("DgvDestinationCountry", "DestinationCountry", "最终目的国");
            this.DgvDestinationCountry.Visible = false;
            this.MainList.AutoGenerateColumns = false;
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] { this.SortNo, this.SortNo2, this.Col_pdno, this.Col_pdname, this.Col_cspdno, this.Col_cspdname, this.Col_ciqno, this.Col_pdtype, this.Col_iscommtax, this.CONTRACTCODE, this.MONEYTYPE, this.MTIMECLASSID, this.dgvcountry, this.DgvDestinationCountry });
            this.MainList.Dock = DockStyle.Fill;
            this.MainList.Name = "MainList";
            this.MainList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);

            this.ClientSize = new Size(1200, 640);
            this.PanrentPanel.Controls.Add(this.MainTab);
            this.PanrentPanel.Controls.Add(this.ToolPanel);
            this.Name = "FrmInContract";
            this.Text = "进货合同";
            this.FormClosing += new FormClosingEventHandler(this.FrmInContract_FormClosing);
            this.Load += new EventHandler(this.FrmInContract_Load);
            ((ISupportInitialize)(this.MainList)).EndInit();
            ((ISupportInitialize)(this.PdShowList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
