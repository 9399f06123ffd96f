/*
 * Fetches a data set for the given csid and jc pair through OparateAddress and shows its first
 * table in MainList. The constructor creates the logic object, builds the designer controls, then
 * loads the data. On load the form applies SetSize to itself, and cell formatting colours flagged
 * Auditing values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Master.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmPsdzDetail : FrmAutoSizeBase
    {
        DataSet MySet = null;
        OparateAddress Logic;

        public FrmPsdzDetail(string csid,string jc)
        {
            Logic = new OparateAddress();
            InitializeComponent();
            // This must follow InitializeComponent, because MainList is created there.
            this.RetrieveRow(csid, jc);
        }
               

                
        /// <summary>
        /// 获取数据，初始化界面
        /// </summary>
        /// <param name="csid"></param>
        /// <param name="jc"></param>
        private void RetrieveRow(string csid,string jc)
        {
            MySet = Logic.RetrieveRow2(csid,jc);
            // Only the first table of the returned set is bound.
            this.MainList.DataSource = MySet.Tables[0];
        }


        private void FrmPsdzDetail_Load(object sender, EventArgs e)
        {
            this.SetSize(this);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Auditing cells whose text is exactly "否" are drawn red, also when selected,
            // overriding the grid's black selection colour for rows.
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing" && e.Value.ToString() == "否")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
            
        }
    }
}
