/*
 * Lets the user pick columns of another DataGridView and build a sort expression from them. On
 * load the grid is bound to a table read from an XML file named after the target form and grid, or
 * else built from that grid's visible, captioned columns. The table's view is sorted by Order, so
 * the Up and Down buttons, which swap the Order values of neighbouring rows, make those rows trade
 * places. OK joins the ticked rows, taken by Order, into strSort and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace GalteZo.Contract.UI
{
    public partial class FrmSetSort : MyControls.SkinFormBase
    {
        /// <summary>
        /// Grid whose columns are offered; CreateTable reads its columns and the constructor uses
        /// its form and name to build FileName.
        /// </summary>
        DataGridView MyView;
        DataTable Mytable = new DataTable("列头顺序");
        string FilePath = Application.StartupPath + @"\UIConfig";//设置保存的位置
        string FileName = "";//存储列显示顺序的文件名


        /// <summary>
        /// Built by Btn_Ok_Click as "ColName asc" or "ColName desc" pairs joined by ", "; meant to
        /// be read once DialogResult is OK.
        /// </summary>
        public string strSort = "";//保存sort

        public FrmSetSort(DataGridView argView)
        {
            InitializeComponent();
            MyView = argView;
            // For a form named FrmMain and a grid named Grid1 this gives
            // StartupPath\UIConfig\FrmMainGrid1.xml; argView must sit on a form, or FindForm
            // returns null and this line throws.
            FileName = FilePath + @"\" + argView.FindForm().Name + argView.Name + ".xml";
        }

        private void FrmSetSort_Load(object sender, EventArgs e)
        {
            //绑定列头信息
            if (File.Exists(FileName))
            {
                // A saved layout replaces the default rows built from the target grid's columns.
                Mytable.ReadXml(FileName);//如果已经定义过，就绑定定义好的
            }
            else
            {
                CreateTable(Mytable);//绑定默认列头信息
            }
            // Only the designer columns are shown, matched by DataPropertyName, so the DataType
            // column of the table stays hidden.
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            // Row position in the grid now follows Order, which MoveUp and MoveDown rely on.
            Mytable.DefaultView.Sort = "Order";
        }
        /// <summary>
        /// 创建列头信息保存数据表
        /// </summary>
        /// <param name="arg_table"></param>
        private void CreateTable(DataTable arg_table)
        {
            string vHeadText = "";              //列头Caption
            string vFieldName = "";          //列头
            // DisplayIndex is used so the first order matches what the user sees, not the column
            // collection order.
            int vOrder = 0;         //用于保存列顺序，因为列定义时按列的显示顺序进行的定义

            //创建表头
            arg_table.Columns.Add("selec", System.Type.GetType("System.Boolean"));
            arg_table.Columns.Add("ColText", System.Type.GetType("System.String"));
            arg_table.Columns.Add("ColName", System.Type.GetType("System.String"));
            arg_table.Columns.Add("DataType", System.Type.GetType("System.Boolean"));
            arg_table.Columns.Add("Order", System.Type.GetType("System.Int32"));
            arg_table.Columns.Add("Asc", System.Type.GetType("System.Boolean"));

            //开始循环列
            foreach (DataGridViewColumn gridCol in MyView.Columns)
            {
                vHeadText = gridCol.HeaderText;
                vFieldName = gridCol.DataPropertyName;
                vOrder = gridCol.DisplayIndex;

                //如果字段没有显示或列头没有说明，不进行操作，所以默认的文件中，只保留显示的列
                if (gridCol.Visible && vHeadText != "")
                {
                    DataRow vRow;

                    vRow = arg_table.NewRow();//创建新行
                    // Each default row starts unticked, with Asc set to true, which means
                    // descending.
                    vRow["selec"] = 0;
                    vRow["ColText"] = vHeadText;//保存列头Captio
                    vRow["ColName"] = vFieldName;//保存列头名称
                    vRow["Asc"] = 1;//排序方式设置为降序
                    vRow["Order"] = vOrder;//保存顺序号
                    arg_table.Rows.Add(vRow);
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter and sort run on the table itself, independent of how the grid is
                // sorted.
                DataRow[] vdataRows = Mytable.Select("selec = true ", "Order");
                if (vdataRows.Length == 0)
                {
                    MessageBox.Show("未选排序条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string vAsc;
                foreach (DataRow vr in vdataRows)
                {
                    vAsc = vr["Asc"].ToString();

                    // A true Asc value yields descending. Example: ticked Amount (Asc true, Order
                    // 0) and Date (Asc false, Order 1) give "Amount desc, Date asc".
                    if (vAsc == "True")
                        vAsc = " desc";
                    else
                        vAsc = " asc";
                    // strSort is only appended to here, never reset first.
                    if (strSort == "")
                        strSort = vr["ColName"].ToString() + vAsc;
                    else
                        strSort = strSort + ", " + vr["ColName"].ToString() + vAsc;
                }
                // When shown with ShowDialog this closes the dialog with an OK result.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult stays unset, so the form stays open.
                MessageBox.Show("操作出错：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Writes a 1-based row number into the row header, 10 px right and 6 px down from
                // the row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认清空自定义内容","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult .Yes)
            {
                if (File.Exists(FileName))
                {

                    File.Delete(FileName);
                    MessageBox.Show("清空自定义内容成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();

                }
                else
                    MessageBox.Show("原始设计文件不存在，无法恢复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            MoveDown();
        }
        /// <summary>
        /// 重设所有的order
        /// </summary>
        private void SetOrder()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }
        private void MoveUp()
        {
            // The grid follows the view sorted by Order, so the row one index above holds the next
            // lower Order.
            int vRowIndex = MainList.CurrentRow.Index;
            DataRow vdr1 = ((DataRowView)MainList.Rows[vRowIndex].DataBoundItem).Row;
            string vOrder1 = vdr1["Order"].ToString();
            int vRowIndex2 = vRowIndex - 1;
            if (vRowIndex2 > -1)
            {
                DataRow vdr2 = ((DataRowView)MainList.Rows[vRowIndex2].DataBoundItem).Row;
                string vOrder2 = vdr2["Order"].ToString();
                // The two Order values are swapped, and after EndEdit the view re-sorts so the
                // rows change places; on the first row nothing happens.
                vdr2["Order"] = vOrder1;
                vdr1["Order"] = vOrder2;
                vdr1.EndEdit();
                vdr2.EndEdit();
            }
        }
        private void MoveDown()
        {
            int vRowIndex = MainList.CurrentRow.Index;
            DataRow vdr1 = ((DataRowView)MainList.Rows[vRowIndex].DataBoundItem).Row;
            string vOrder1 = vdr1["Order"].ToString();
            int vRowIndex2 = vRowIndex + 1;
            // On the last row there is no row below, so nothing is swapped.
            if (vRowIndex2 < MainList.Rows.Count)
            {
                DataRow vdr2 = ((DataRowView)MainList.Rows[vRowIndex2].DataBoundItem).Row;
                string vOrder2 = vdr2["Order"].ToString();
                vdr2["Order"] = vOrder1;
                vdr1["Order"] = vOrder2;
                vdr1.EndEdit();
                vdr2.EndEdit();
            }
        }
    }
}
