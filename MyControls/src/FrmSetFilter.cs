/*
 * Lets the user build a filter over the columns of another DataGridView, one condition per row,
 * and turns those rows into a DataTable RowFilter expression. Inidw fills the column and operator
 * pick lists from the target grid. AfterSelector copies a picked column's name and type into
 * hidden cells and narrows the operator list to match. Btn_Ok_Click checks each row against its
 * type and joins the rows into strWhere. It then either applies strWhere to the target grid's
 * DataTable or wraps it as " and (...)" for the caller. The condition rows live in Mytable, which
 * is read from an XML file on load and written back on OK or on clearing, so each form-and-grid
 * pair keeps its own conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace MyControls
{
    public class FrmSetFilter : SkinFormBase
    {
        /// <summary>
        /// The grid being filtered. Its visible bound columns feed the column list, and in filter
        /// mode its DataSource must be a DataTable, because Btn_Ok_Click and MainList_CellEnter
        /// cast it with "as" and use the result.
        /// </summary>
        DataGridView MyView;
        /// <summary>
        /// Full operator list built once by Inidw. AfterSelector filters a copy of it per picked
        /// column, so this table itself is never narrowed.
        /// </summary>
        private DataTable Operatetable = null;
        /// <summary>
        /// One row per usable column of MyView: header text, bound property name, lowercased .NET
        /// type name and the letter code used for typing to search.
        /// </summary>
        private DataTable Coltable;
        /// <summary>
        /// Backing table of MainList. Each row is one condition, and this table is what gets saved
        /// to and loaded from the XML file.
        /// </summary>
        private DataTable Mytable = new DataTable("FilterData");
        /// <summary>
        /// True: OK applies the expression to MyView at once. False: OK only builds strWhere,
        /// prefixed with " and (" for appending to another where clause.
        /// </summary>
        private bool isFilter;
        private string FilePath = Application.StartupPath + "\\";
        /// <summary>
        /// Built in the constructor from the owning form's name and the grid's name, so each grid
        /// on each form gets its own saved conditions.
        /// </summary>
        private string FileName = "";

        /// <summary>
        /// 过滤条件
        /// strWhere 初始值为空
        /// </summary>
        public string strWhere = "";

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public grid of conditions. Its column order matters: Btn_Add_Click moves to cell index
        /// 2, which is the column-name column.
        /// </summary>
        public MyDataGridView MainList;
        private MyButton Btn_Clear;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;
        private MyPanel MyPanel;
        private MyButton Btn_Add;
        private MyButton Btn_ClearRow;
        private DataGridViewComboBoxColumn Relate;
        private DataGridViewComboBoxColumn LeftKh;
        private DataGridViewDataWindowColumn ColText;
        private DataGridViewDataWindowColumn OperateText;
        private DataGridViewDataWindowColumn Value;
        private DataGridViewComboBoxColumn RightKh;
        /// <summary>
        /// The hidden columns ColName, OperateName and ColType hold the values Btn_Ok_Click
        /// actually reads; the visible text columns only show captions.
        /// </summary>
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn OperateName;
        private DataGridViewTextBoxColumn ColType;
        private MyButton Btn_ClearValue;

        #region "构造性函数"
        /// <summary>
        /// 构造性函数
        /// </summary>
        public FrmSetFilter(DataGridView argView, bool arg_filter)
        {
            //初始化控件等
            InitializeComponent();
            //DataGridView 传入值
            MyView = argView;
            //文件路径赋值
            FileName = FilePath + "有事Data\\" + argView.FindForm().Name + argView.Name + "_" + "Filter" + ".xml";
            // The title change below is the only other effect of arg_filter here; OK reads it
            // later.
            isFilter = arg_filter;

            if (!arg_filter)
            {
                Text = "设置统计条件";
            }

        }
        #endregion

        /// <summary>
        /// Load order matters: Mytable must have its columns before it is bound as the grid's
        /// DataSource, and Inidw runs last so the pick lists exist before any cell is edited.
        /// </summary>
        private void FrmSetFilter_Load(object sender, EventArgs e)
        {
            //判断 当前的文件是否存在
            if (File.Exists(FileName))
            {
                //存在 读出之前保存的数据 给Datatable
                Mytable.ReadXml(FileName);
                //xml文件中是否包含 设置的列名
                if (!Mytable.Columns.Contains("LeftKh"))
                {
                    // Files saved before the bracket columns existed have no LeftKh. Only LeftKh
                    // is checked, and both bracket columns are added together, so a file with one
                    // but not the other is not handled here.
                    Mytable.Columns.Add("LeftKh", Type.GetType("System.String"));
                    Mytable.Columns.Add("RightKh", Type.GetType("System.String"));
                }
            }
            else
            {
                //不存在 创建列名
                CreateTable(Mytable);
            }

            //设置不自动生成列
            MainList.AutoGenerateColumns = false;
            //DataGrieView绑定列名
            MainList.DataSource = Mytable;
            //初始化 下拉
            Inidw();
        }


        #region "控件事件"
      
        /// <summary>
        /// 创建table列
        /// </summary>
        /// <param name="arg_table"></param>
        private void CreateTable(DataTable arg_table)
        {
            // Every column is a string, including value and col_type, so types are only
            // interpreted when OK builds the expression.
            arg_table.Columns.Add("col_text", Type.GetType("System.String"));
            arg_table.Columns.Add("col_name", Type.GetType("System.String"));
            arg_table.Columns.Add("col_type", Type.GetType("System.String"));
            arg_table.Columns.Add("operate_text", Type.GetType("System.String"));
            arg_table.Columns.Add("operate_name", Type.GetType("System.String"));
            arg_table.Columns.Add("value", Type.GetType("System.String"));
            arg_table.Columns.Add("relate", Type.GetType("System.String"));
            arg_table.Columns.Add("LeftKh", Type.GetType("System.String"));
            arg_table.Columns.Add("RightKh", Type.GetType("System.String"));
        }

        /// <summary>
        /// 确定 生成过滤条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            //Datagridview列名
            string strcol = "";
            //左括号
            string strLeft = "";
            //数值
            string strvalue = "";

            //操作
            string operate = "";
            //数据类型
            string coltype = "";
            //逻辑
            string relate = "";
            //右括号
            string strRight = "";

            // Each row is appended as relate + left bracket + column + operator + value + right
            // bracket (a range as two comparisons), with no separators but the spaces around like /
            // not like and in a range. The other spacing comes from the spaces around relate.
            StringBuilder builder = new StringBuilder();
            //遍历数据
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                //重置逻辑值
                if (i == 0)     //总第一行
                    MainList["relate", i].Value = "";

                //列名
                strcol = MainList["col_name", i].Value.ToString();
                //操作名称
                operate = MainList["operate_name", i].Value.ToString();

                //数值
                strvalue = MainList["value", i].Value.ToString().Replace("'", "''");
                //左括弧
                strLeft = MainList["LeftKh", i].Value.ToString().ToLower();

                //类型
                coltype = MainList["col_type", i].Value.ToString().ToLower();
                //逻辑
                // Relate values are " and" / " or" with no trailing space. This adds one, so "A>1
                // andB>2" becomes "A>1 and B>2"; only relate gets it, so a value such as 'x or y'
                // keeps its text.
                relate = MainList["relate", i].Value.ToString().Replace(" and", " and ").Replace(" or", " or ");
                //右括弧
                strRight = MainList["RightKh", i].Value.ToString().ToLower();
                //数据类型为空
                if (coltype == "")
                    coltype = "varchar";

                // A row with no column or no operator is skipped whole, left bracket included. The
                // next line drops the relate of the first row that does get written, so the
                // expression never starts with " and".
                if (strcol == "" || operate == "") continue;
                if (builder.Length == 0) relate = "";

                //根据不同的类型加入过滤信息
                //范围的分支 两端以 and 相连
                if (operate == "Between" || operate == "not Between")
                {
                    // The two ends are typed in the value cell joined by "and", as SQL's between
                    // takes them ("1 and 5"). RowFilter has no between, so the range is written as
                    // "(col>=1 and col<=5)", with "not " before it for not Between. Numbers go
                    // unquoted and other values quoted, as in the switch below.
                    string[] ends = strvalue.Split(new string[] { " and " }, StringSplitOptions.None);
                    // Only the two numeric types go unquoted. String, datetime and varchar ends
                    // are wrapped in single quotes, and the quotes were already doubled when
                    // strvalue was read.
                    string quote = (coltype == "decimal" || coltype == "int32") ? "" : "'";
                    // The split on " and " is case-sensitive, so "1 AND 5" gives one piece and is
                    // rejected, and "1 and 5 and 9" gives three. String ends are not checked;
                    // number ends must parse as double and datetime ends as dates.
                    if (ends.Length != 2 || (quote == "" && !(isNum(ends[0]) && isNum(ends[1]))) || (coltype == "datetime" && !(isDatetime(ends[0]) && isDatetime(ends[1]))))
                    {
                        // On any validation failure OK returns before strWhere is set or anything
                        // is saved, and the dialog stays open for correction.
                        MessageBox.Show("范围请输入以 and 相连的两端, 如: 1 and 5!", "请检查", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    builder.Append(relate + strLeft + (operate == "Between" ? "(" : "not (") + strcol + ">=" + quote + ends[0].Trim() + quote + " and " + strcol + "<=" + quote + ends[1].Trim() + quote + ")" + strRight);
                }
                else
                {
                    //包含类型 包裹数值
                    if (operate == "like" || operate == "not like")
                    {
                        // Wraps the text for a contains match, so value Li becomes '%Li%' in the
                        // string case. Spaces are added around the operator because like, unlike
                        // the symbols, is a word.
                        strvalue = "%" + strvalue + "%";
                        operate = " " + operate + " ";
                    }

                    // coltype is the lowercased .NET type name stored by Inidw, so the cases are
                    // "string", "decimal", "int32" and "datetime". An empty type is treated as
                    // "varchar" above.
                    switch (coltype)
                    {
                        //字符
                        case "string":
                        // Example with rows (Age, int32, >, 18) and (" and", Name, string, like,
                        // Li): the first gives "Age>18", the second " and Name like '%Li%'", so
                        // the result is "Age>18 and Name like '%Li%'". A type that matches no case
                        // here adds nothing for its row.
                        case "varchar":
                            {
                                builder.Append(relate + strLeft + strcol + operate + "'" + strvalue + "'" + strRight);
                                break;
                            }
                        //Date
                        case "datetime":
                            {
                                // The value is written as typed, not reformatted, so RowFilter
                                // parses the date text itself.
                                if (isDatetime(strvalue))
                                {
                                    builder.Append(relate + strLeft + strcol + operate + "'" + strvalue + "'" + strRight);
                                }
                                else
                                {
                                    MessageBox.Show("日期相关类型只能输入日期!", "请检查", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            }
                        //数值
                        case "decimal":
                            {
                                // isNum only tests that the text parses as a double. The original
                                // text, not the parsed number, goes into the expression.
                                if (isNum(strvalue))
                                {
                                    builder.Append(relate + strLeft + strcol + operate + strvalue + strRight);
                                }
                                else
                                {
                                    MessageBox.Show("数值相关类型只能输入数值数据!", "请检查", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            }
                        case "int32":
                            {
                                if (isNum(strvalue))
                                {
                                    builder.Append(relate + strLeft + strcol + operate + strvalue + strRight);
                                }
                                else
                                {
                                    MessageBox.Show("数值相关类型只能输入数值数据!", "请检查", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            }
                    }
                }
            }

            // A result is reached only if every written row passed its check. strWhere is empty
            // when no row had both a column and an operator.
            strWhere = builder.ToString();
            //是否是直接过滤 还是 仅仅是生成字符串
            if (isFilter == true)
            {
                // Setting RowFilter to an empty string shows all rows again, so OK with no usable
                // rows clears any filter applied before.
                DataTable dt = MyView.DataSource as DataTable;
                dt.DefaultView.RowFilter = strWhere;
            }
            else
            {
                if (strWhere != "")
                {
                    // Example: "Age>18" becomes " and (Age>18)", ready to append after an existing
                    // condition. An empty strWhere stays empty, so the caller adds nothing.
                    strWhere = " and (" + strWhere + ")";
                }
            }
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(FileName));
            if (!dir.Exists)
            {
                dir.Create();
            }
            // The schema is written so ReadXml on the next load restores the columns as well as
            // the rows.
            Mytable.WriteXml(FileName, XmlWriteMode.WriteSchema);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 画序号
        /// </summary>
        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush br = new SolidBrush(Color.Black))
            {
                // Draws the 1-based row number into the row header, 10 pixels right of and 6
                // pixels below the row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, br, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }

        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 点击添加
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The count before the add is also the index the new row will get, which is why it is
            // used for CurrentCell and for the previous row below.
            int mycount = MainList.Rows.Count;

            DataRow dr = Mytable.NewRow();
            dr["operate_name"] = ">";
            dr["operate_text"] = "大于";
            //第一行是起始行 赋与默认值
            if (mycount == 0)           //首次添加
            {
                dr["relate"] = "";
            }
            else    //非首次 默认 and
            {
                // Same text as the relate column's items; Btn_Ok_Click relies on this
                // leading-space form.
                dr["relate"] = " and";
            }

            Mytable.Rows.Add(dr);

            this.MainList.Focus();
            // Column index 2 is the column-name column in the order set by InitializeComponent, so
            // focus lands where the user picks a column.
            this.MainList.CurrentCell = this.MainList[2, mycount];

            if (MainList.Rows.Count > 1)
            {
                // Copies the previous row's column and operator into the new row, so several
                // conditions on one column take a single click each. The first row keeps the >
                // default.
                dr["col_text"] = MainList["col_text", mycount - 1].Value;
                dr["col_name"] = MainList["col_name", mycount - 1].Value;
                dr["col_type"] = MainList["col_type", mycount - 1].Value;
                dr["operate_text"] = MainList["operate_text", mycount - 1].Value;
                dr["operate_name"] = MainList["operate_name", mycount - 1].Value;
            }
        }

        /// <summary>
        /// 点击删除当前行
        /// </summary>
        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // Removes from the grid, which removes the bound Mytable row. Nothing is saved until
            // OK or clearing.
            if (MainList.Rows.Count > 0)
                MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
        }

        #endregion
      
        /// <summary>
        /// 初始化列名和操作符
        /// </summary>
        private void Inidw()
        {
            //构造列名Table
            Coltable = new DataTable();
            // autoCode holds the first letters of each header, and SetFilterCol below lets the
            // pop-up list be searched by either header text or that code.
            Coltable.Columns.Add("col_text", Type.GetType("System.String"));
            Coltable.Columns.Add("col_name", Type.GetType("System.String"));
            Coltable.Columns.Add("col_type", Type.GetType("System.String"));
            Coltable.Columns.Add("autoCode", Type.GetType("System.String"));
            foreach (DataGridViewColumn dv in MyView.Columns)
            {
                // Only visible columns with a header and a bound property are offered, because
                // col_name must be a real DataTable column for the RowFilter to work.
                if (dv.Visible && dv.HeaderText != "" && dv.DataPropertyName != "")
                {
                    try
                    {
                        // The type names come out lowercased, for example String to "string",
                        // Int32 to "int32" and DateTime to "datetime"; a column with no ValueType
                        // is treated as "varchar".
                        string strtype = "varchar";
                        if (dv.ValueType != null)
                        {
                            strtype = dv.ValueType.Name.ToLower();
                        }
                        DataRow drcol = Coltable.NewRow();
                        drcol["col_text"] = dv.HeaderText;
                        drcol["col_name"] = dv.DataPropertyName;
                        drcol["col_type"] = strtype;
                        // GetFirstLetter walks each character, so an empty header cannot reach
                        // here because of the check above.
                        drcol["autoCode"] = GetFirstLetter(dv.HeaderText);
                        Coltable.Rows.Add(drcol);
                    }
                    catch
                    { 
                    
                    }
                }
            }
            //设置下拉列绑定关系


            ColText.DisplayField = "col_text";
            // ColText's list is bound to the full Coltable. AfterSelector later fills the hidden
            // name and type cells from the chosen row.
            ColText.SetColName = "col_text";
            ColText.SetFilterCol = "col_text" + "," + "autoCode";
            ColText.IsExists = false;
            ColText.PopAutosize = true;
            ColText.Dt = Coltable;

            {
                Operatetable = new DataTable();
                Operatetable.Columns.Add("operate_text", Type.GetType("System.String"));
                Operatetable.Columns.Add("operate_name", Type.GetType("System.String"));
                Operatetable.Columns.Add("col_type", Type.GetType("System.String"));
                Operatetable.Columns.Add("autoCode", Type.GetType("System.String"));
                {
                    // Each row is added before its fields are set; the fields can still be written
                    // after Rows.Add because the row stays editable.
                    DataRow rowope = null;
                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = ">";
                    rowope["operate_text"] = "大于";
                    rowope["autoCode"] = GetFirstLetter("大于");
                    // The col_type tag is not a .NET type: "num" marks operators offered for
                    // non-text columns and "varchar" those for text columns, and AfterSelector
                    // filters on it.
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = ">=";
                    rowope["operate_text"] = "大于等于";
                    rowope["autoCode"] = GetFirstLetter("大于等于");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "<";
                    rowope["operate_text"] = "小于";
                    rowope["autoCode"] = GetFirstLetter("小于");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "<=";
                    rowope["operate_text"] = "小于等于";
                    rowope["autoCode"] = GetFirstLetter("小于等于");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "=";
                    rowope["operate_text"] = "等于";
                    rowope["autoCode"] = GetFirstLetter("等于");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "<>";
                    rowope["operate_text"] = "不等于";
                    rowope["autoCode"] = GetFirstLetter("不等于");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "like";
                    rowope["operate_text"] = "包含";
                    rowope["autoCode"] = GetFirstLetter("包含");
                    // like and not like are the only operators tagged varchar, so once a text
                    // column is picked they are the only choices in the filtered list.
                    rowope["col_type"] = "varchar";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "not like";
                    rowope["operate_text"] = "不包含";
                    rowope["autoCode"] = GetFirstLetter("不包含");
                    rowope["col_type"] = "varchar";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    // Btn_Ok_Click knows the range operators by these exact names and writes
                    // them as two comparisons.
                    rowope["operate_name"] = "Between";
                    rowope["operate_text"] = "范围";
                    rowope["autoCode"] = GetFirstLetter("范围");
                    rowope["col_type"] = "num";

                    rowope = Operatetable.NewRow();
                    Operatetable.Rows.Add(rowope);
                    rowope["operate_name"] = "not Between";
                    rowope["operate_text"] = "不在范围";
                    rowope["autoCode"] = GetFirstLetter("不在范围");
                    rowope["col_type"] = "num";
                }
                // This is the initial, unfiltered operator list. AfterSelector replaces it after
                // each column pick.
                OperateText.DisplayField = "operate_text";
                OperateText.SetColName = "operate_text";
                OperateText.SetFilterCol = "operate_text" + "," + "autoCode";
                OperateText.IsExists = false;
                OperateText.PopAutosize = true;
                // Dt is set on the column, not on a cell, so whatever list is set here or in
                // AfterSelector applies to every row's operator cell.
                OperateText.Dt = Operatetable;
            }
        }

        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Editing controls are reused between cells, so the handler is removed before it is
            // added to keep one subscription per control.
            if (e.Control is DataWindow)
            {
                (e.Control as DataWindow).AfterSelector -= AfterSelector;
                (e.Control as DataWindow).AfterSelector += AfterSelector;
            }

        }

        /// <summary>
        /// 回车同时更新需要的值
        /// </summary>

        private void AfterSelector(object sender, DataWindow.AfterSelectorEventArgs e)
        {
            // Which list fired is found from the current cell's column Name, which
            // InitializeComponent sets to "col_text" or "operate_text".
            string strcol = MainList.Columns[MainList.CurrentCell.ColumnIndex].Name.ToString().ToLower();
            if (strcol == "col_text")
            {
                DataRowView drv = e.Row;
                int myrow = MainList.CurrentRow.Index;
                // The picked row's col_type is the .NET type name from Inidw. It is stored in the
                // hidden cell so OK knows how to quote and check the value.
                string mytype = drv["col_type"].ToString();
                MainList["col_text", myrow].Value = drv["col_text"];
                MainList["col_name", myrow].Value = drv["col_name"];
                MainList["col_type", myrow].Value = mytype;
                // Picking a column resets the operator to >, whatever operator the row had before,
                // including for text columns.
                MainList["operate_text", myrow].Value = "大于";
                MainList["operate_name", myrow].Value = ">";
                //设置操作下拉数据源
                DataView dv2 = new DataView(Operatetable);
                // Keeps operators tagged with this column's kind (varchar for text, num for the
                // others), plus untagged ones.
                string optype = (mytype == "string" || mytype == "varchar") ? "varchar" : "num";
                // Example: a string column gives "col_type='varchar' or col_type = ''", leaving
                // only like and not like; an int32 column gives the eight num-tagged operators.
                dv2.RowFilter = "col_type=" + "'" + optype + "'" + " or col_type = ''";
                // ToTable makes a separate copy, so the list handed to OperateText does not change
                // when Operatetable is filtered again later.
                DataTable dt2 = dv2.ToTable();
                OperateText.DisplayField = "operate_text";
                OperateText.SetColName = "operate_text";
                OperateText.SetFilterCol = "operate_text" + "," + "autoCode";
                OperateText.IsExists = false;
                OperateText.PopAutosize = true;
                OperateText.Dt = dt2;
            }
            if (strcol == "operate_text")
            {
                DataRowView drv = e.Row;
                int myrow = MainList.CurrentRow.Index;
                //设置操作符
                MainList["operate_text", myrow].Value = drv["operate_text"];
                // Only the caption and the hidden operator name change here; the column cells are
                // left as they are.
                MainList["operate_name", myrow].Value = drv["operate_name"];
            }
        }

        /// <summary>
        /// 判断是否数字
        /// </summary>
        private bool isNum(string arg_data)
        {
            double Num = 0;
            // Uses the current culture's number format. The parsed value is discarded and only the
            // result of the test is returned.
            bool isNum = double.TryParse(arg_data, out Num);
            return isNum;
        }

        /// <summary>
        /// 判断是否时间日期
        /// </summary>
        private bool isDatetime(string arg_data)
        {
            DateTime Dt;
            // Also culture-dependent, so which date texts pass depends on the machine's regional
            // settings.
            bool isNum = DateTime.TryParse(arg_data, out Dt);
            return isNum;
        }


        /// <summary>
        /// Sets up the value cell's pop-up each time it is entered, because the right list depends
        /// on that row's column and type.
        /// </summary>
        private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //值
            if (MainList.Columns[e.ColumnIndex].Name == "value")
            {
                string Mytype;


                if (isFilter)
                {
                    //过滤出数据
                    string Mydata = MainList["col_name", e.RowIndex].Value.ToString();

                    // Without a column picked there is no field to list, so the pop-up is left as
                    // it was.
                    if (Mydata != "")
                    {
                        //获取指定列
                        DataTable dt = MyView.DataSource as DataTable;
                        // Working on a copy leaves MyView's own DefaultView.RowFilter untouched.
                        DataTable dt2 = dt.Copy();
                        dt2.DefaultView.RowFilter = "1=2";
                        // The "1=2" filter matches no row, so this distinct-value table has only
                        // the picked column and no rows.
                        DataTable dt3 = dt2.DefaultView.ToTable(true, Mydata);

                        Value.DisplayField = Mydata;
                        //设置过滤字段
                        Value.SetFilterCol = Mydata;
                        Value.SetColName = Mydata;
                        Value.PopAutosize = true;
                        Value.Dt = dt3;
                    }

                }
                else
                {
                    //根据类型设置
                    Mytype = MainList["col_type", e.RowIndex].Value.ToString().ToLower();
                    if (Mytype == "datetime")
                    {

                        // In build-only mode the value cell switches to date entry for datetime
                        // columns and back to plain entry for any other type.
                        Value.IsDateTime = true;

                    }
                    else
                    {
                        Value.IsDateTime = false;

                    }

                }
            }
            //逻辑
            if (MainList.Columns[e.ColumnIndex].Name == "relate")
            {
                // The first row's relate is set to empty by Btn_Add_Click, so this makes it
                // read-only and stops a leading and/or being chosen there. Every other row stays
                // editable.
                if (MainList["relate", e.RowIndex].Value.ToString() == "")
                {
                    MainList["relate", e.RowIndex].ReadOnly = true;
                }
                else
                {
                    MainList["relate", e.RowIndex].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// 取消过滤
        /// </summary>
        private void Btn_ClearRow_Click(object sender, EventArgs e)
        {
            // Clears all condition rows and saves the empty table at once. The dialog stays open,
            // and strWhere and MyView's RowFilter keep their values until OK is pressed.
            Mytable.Rows.Clear();
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(FileName));
            if (!dir.Exists)
            {
                dir.Create();
            }
            Mytable.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }

        #region 转换为汉语拼音
        /// <summary>
        /// 获取简码
        /// </summary>
        /// <param name="CnStr"></param>
        /// <returns></returns>
        private string GetFirstLetter(string CnStr)
        {

            // Builds the code by concatenating one letter per character. Example: if both
            // characters of "x9" sort before 吖, the result is "X#".
            string tempStr = "";
            int iLen = CnStr.Length;
            int i = 0;
            for (i = 0; i <= iLen - 1; i++)
            {
                tempStr = tempStr + GetCharSpellCode(CnStr.Substring(i, 1));
            }
            return tempStr;
        }

        /// <summary>
        /// Maps one character to an initial by comparing it with a chain of boundary characters
        /// under the current culture's string ordering, returning the letter whose range it falls
        /// in. There is no branch for I, U or V, so no character gets those initials.
        /// </summary>
        private string GetCharSpellCode(string str)
        {
            if (str.CompareTo("吖") < 0)      //非中文
            {
                // A character that sorts before the first boundary is kept as its uppercase self,
                // except digits, which all become "#".
                string s = str.Substring(0, 1).ToUpper();
                if (char.IsNumber(s, 0))
                {
                    return "#";
                }
                else
                { return s; }

            }
            else
                if (str.CompareTo("八") < 0) return "A";
            else
                    if (str.CompareTo("嚓") < 0) return "B";
            else
                        if (str.CompareTo("咑") < 0) return "C";
            else
                            if (str.CompareTo("妸") < 0) return "D";
            else
                                if (str.CompareTo("发") < 0) return "E";
            else
                                    if (str.CompareTo("旮") < 0) return "F";
            else
                                        if (str.CompareTo("铪") < 0) return "G";
            else
                                            if (str.CompareTo("讥") < 0) return "H";
            else
                                                if (str.CompareTo("咔") < 0) return "J";
            else
                                                    if (str.CompareTo("垃") < 0) return "K";
            else
                                                        if (str.CompareTo("旯") < 0) return "L";
            else
                                                            if (str.CompareTo("噢") < 0) return "M";
            else
                                                                if (str.CompareTo("妠") < 0) return "N";
            else
                                                                    if (str.CompareTo("讴") < 0) return "O";
            else
                                                                        if (str.CompareTo("杷") < 0) return "P";
            else
                                                                            if (str.CompareTo("荑") < 0) return "Q";
            else
                                                                                if (str.CompareTo("苶") < 0) return "R";
            else
                                                                                    if (str.CompareTo("筹") < 0) return "S";
            else
                                                                                        if (str.CompareTo("他") < 0) return "T";
            else
                                                                                            if (str.CompareTo("仨") < 0) return "W";
            else
                                                                                                if (str.CompareTo("哇") < 0) return "X";
            else
                                                                                                    if (str.CompareTo("夕") < 0) return "Y";
            else
                                                                                                        if (str.CompareTo("咗") < 0) return "Z";
            else
                                                                                                            return "#";
        }
        #endregion

        /// <summary>
        /// 点击清除数值
        /// </summary>
        private void Btn_ClearValue_Click(object sender, EventArgs e)
        {
            // Sets every value cell to DBNull and keeps the columns, operators and brackets. The
            // change is saved only when OK is pressed.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["value", i].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Disposes the designer container that holds the form's components, then lets the base
        /// form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its columns and the buttons, and wires every event used above. The
        /// Relate items " and" and " or" must keep the spelling that Btn_Ok_Click rewrites. The
        /// hidden col_name, operate_name and col_type columns are bound so that the values
        /// AfterSelector sets reach Mytable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.MainList = new MyDataGridView();
            this.Relate = new DataGridViewComboBoxColumn();
            this.LeftKh = new DataGridViewComboBoxColumn();
            this.ColText = new DataGridViewDataWindowColumn();
            this.OperateText = new DataGridViewDataWindowColumn();
            this.Value = new DataGridViewDataWindowColumn();
            this.RightKh = new DataGridViewComboBoxColumn();
            this.ColName = new DataGridViewTextBoxColumn();
            this.OperateName = new DataGridViewTextBoxColumn();
            this.ColType = new DataGridViewTextBoxColumn();
            this.Btn_Clear = new MyButton();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.MyPanel = new MyPanel();
            this.Btn_ClearValue = new MyButton();
            this.Btn_ClearRow = new MyButton();
            this.Btn_Add = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(249, 249, 249);
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.Relate,
            this.LeftKh,
            this.ColText,
            this.OperateText,
            this.Value,
            this.RightKh,
            this.ColName,
            this.OperateName,
            this.ColType});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.DrawBorder = true;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.EnableHeadersVisualStyles = false;
            this.MainList.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(13, 10);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectedIndex = -1;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.ShowGridLine = true;
            this.MainList.ShowRect = false;
            this.MainList.Size = new Size(565, 249);
            this.MainList.StripeEvenColor = Color.Empty;
            this.MainList.StripeOddColor = Color.FromArgb(249, 249, 249);
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            this.MainList.CellEnter += new DataGridViewCellEventHandler(this.MainList_CellEnter);
            this.MainList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
            this.MainList.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // Relate
            // 
            this.Relate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Relate.DataPropertyName = "relate";
            this.Relate.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.Relate.FlatStyle = FlatStyle.Popup;
            this.Relate.HeaderText = "逻辑";
            this.Relate.Items.AddRange(new object[] {
            " and",
            " or"});
            this.Relate.Name = "relate";
            this.Relate.Width = 58;
            // 
            // LeftKh
            // 
            this.LeftKh.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.LeftKh.DataPropertyName = "LeftKh";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.LeftKh.DefaultCellStyle = dataGridViewCellStyle6;
            this.LeftKh.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.LeftKh.FlatStyle = FlatStyle.Popup;
            this.LeftKh.HeaderText = "左括号";
            this.LeftKh.Items.AddRange(new object[] {
            "(",
            " "});
            this.LeftKh.Name = "LeftKh";
            this.LeftKh.Resizable = DataGridViewTriState.True;
            this.LeftKh.SortMode = DataGridViewColumnSortMode.Automatic;
            this.LeftKh.Width = 48;
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = "col_text";
            this.ColText.DisplayField = "";
            this.ColText.Dt = null;
            this.ColText.HeaderText = "列名";
            this.ColText.IsDateTime = false;
            this.ColText.IsExists = true;
            this.ColText.Name = "col_text";
            this.ColText.PopAutosize = false;
            this.ColText.Resizable = DataGridViewTriState.True;
            this.ColText.SetColName = "";
            this.ColText.SetFilterCol = "";
            this.ColText.Width = 120;
            // 
            // OperateText
            // 
            this.OperateText.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.OperateText.DataPropertyName = "operate_text";
            this.OperateText.DisplayField = "";
            this.OperateText.Dt = null;
            this.OperateText.FillWeight = 40F;
            this.OperateText.HeaderText = "操作";
            this.OperateText.IsDateTime = false;
            this.OperateText.IsExists = true;
            this.OperateText.Name = "operate_text";
            this.OperateText.PopAutosize = false;
            this.OperateText.Resizable = DataGridViewTriState.True;
            this.OperateText.SetColName = "";
            this.OperateText.SetFilterCol = "";
            this.OperateText.Width = 78;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Value.DataPropertyName = "value";
            this.Value.DisplayField = "";
            this.Value.Dt = null;
            this.Value.FillWeight = 50F;
            this.Value.HeaderText = "数值";
            this.Value.IsDateTime = false;
            this.Value.IsExists = true;
            this.Value.Name = "value";
            this.Value.PopAutosize = false;
            this.Value.Resizable = DataGridViewTriState.True;
            this.Value.SetColName = "";
            this.Value.SetFilterCol = "";
            // 
            // RightKh
            // 
            this.RightKh.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.RightKh.DataPropertyName = "RightKh";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.RightKh.DefaultCellStyle = dataGridViewCellStyle7;
            this.RightKh.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.RightKh.FlatStyle = FlatStyle.Popup;
            this.RightKh.HeaderText = "右括号";
            this.RightKh.Items.AddRange(new object[] {
            ")",
            " "});
            this.RightKh.Name = "RightKh";
            this.RightKh.Resizable = DataGridViewTriState.True;
            this.RightKh.SortMode = DataGridViewColumnSortMode.Automatic;
            this.RightKh.Width = 48;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "col_name";
            this.ColName.HeaderText = "col_name";
            this.ColName.Name = "col_name";
            this.ColName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // OperateName
            // 
            this.OperateName.DataPropertyName = "operate_name";
            this.OperateName.HeaderText = "operate_name";
            this.OperateName.Name = "operate_name";
            this.OperateName.Visible = false;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColType.DataPropertyName = "col_type";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.ForeColor = Color.Blue;
            dataGridViewCellStyle8.NullValue = null;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColType.FillWeight = 30F;
            this.ColType.HeaderText = "col_type";
            this.ColType.Name = "col_type";
            this.ColType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColType.Visible = false;
            this.ColType.Width = 37;
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.BackColor = Color.Transparent;
            this.Btn_Clear.ForeColor = Color.Black;
            this.Btn_Clear.Location = new Point(374, 272);
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new Size(78, 25);
            this.Btn_Clear.TabIndex = 335;
            this.Btn_Clear.TabStop = false;
            this.Btn_Clear.Text = "删除行";
            this.Btn_Clear.UseVisualStyleBackColor = true;
            this.Btn_Clear.Click += new EventHandler(this.Btn_Clear_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.ForeColor = Color.Black;
            this.Btn_Ok.Location = new Point(455, 272);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(58, 25);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.ForeColor = Color.Black;
            this.Btn_Close.Location = new Point(516, 272);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(58, 25);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.MainList);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Btn_ClearValue);
            this.MyPanel.Controls.Add(this.Btn_ClearRow);
            this.MyPanel.Controls.Add(this.Btn_Add);
            this.MyPanel.Controls.Add(this.Btn_Clear);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(591, 309);
            this.MyPanel.TabIndex = 336;
            // 
            // Btn_ClearValue
            // 
            this.Btn_ClearValue.BackColor = Color.Transparent;
            this.Btn_ClearValue.ForeColor = Color.Black;
            this.Btn_ClearValue.Location = new Point(81, 272);
            this.Btn_ClearValue.Name = "Btn_ClearValue";
            this.Btn_ClearValue.Size = new Size(69, 25);
            this.Btn_ClearValue.TabIndex = 335;
            this.Btn_ClearValue.TabStop = false;
            this.Btn_ClearValue.Text = "清除数值";
            this.Btn_ClearValue.UseVisualStyleBackColor = true;
            this.Btn_ClearValue.Click += new EventHandler(this.Btn_ClearValue_Click);
            // 
            // Btn_ClearRow
            // 
            this.Btn_ClearRow.BackColor = Color.Transparent;
            this.Btn_ClearRow.ForeColor = Color.Black;
            this.Btn_ClearRow.Location = new Point(12, 272);
            this.Btn_ClearRow.Name = "Btn_ClearRow";
            this.Btn_ClearRow.Size = new Size(65, 25);
            this.Btn_ClearRow.TabIndex = 335;
            this.Btn_ClearRow.TabStop = false;
            this.Btn_ClearRow.Text = "取消过滤";
            this.Btn_ClearRow.UseVisualStyleBackColor = true;
            this.Btn_ClearRow.Click += new EventHandler(this.Btn_ClearRow_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = Color.Transparent;
            this.Btn_Add.ForeColor = Color.Black;
            this.Btn_Add.Location = new Point(293, 272);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new Size(78, 25);
            this.Btn_Add.TabIndex = 335;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Text = "添加";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new EventHandler(this.Btn_Add_Click);
            // 
            // FrmSetFilter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(136, 173, 217);
            this.ClientSize = new Size(593, 336);
            this.Controls.Add(this.MyPanel);
            this.ForeColor = Color.White;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetFilter";
            this.Padding = new Padding(1, 26, 1, 1);
            this.ShowBorder = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置过滤条件";
            this.Load += new EventHandler(this.FrmSetFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
