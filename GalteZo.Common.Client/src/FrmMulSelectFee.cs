/*
 * Lets the user tick several cost items in a grid and writes the chosen names, joined by slashes,
 * back to a target. The constructor used decides the target: a control, a DataRow plus column
 * name, or nothing. Load fills the grid from the cost-item code view. OK builds and checks the
 * selection, writes it and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace GalteZo.Common.Client
{
    public partial class FrmMulSelectFee : System.Windows.Forms.Form
    {
        #region 初始化
       
        public FrmMulSelectFee()
        {
            InitializeComponent();
        }
        System.Windows.Forms.Control ControlText;
        DataRow Myrow;
        private string ColName = "";
        public FrmMulSelectFee(System.Windows.Forms.Control arg_control)
        {
            InitializeComponent();
            ControlText = arg_control;
        }

        public FrmMulSelectFee(DataRow arg_Row, string arg_ColName)
        {
            InitializeComponent();
            Myrow=arg_Row;
            ColName = arg_ColName;
        }


        #endregion

        private void FrmMulSelectFee_Load(object sender, EventArgs e)
        {
            // The view is copied to a table and given an empty Selec column, which the checkbox
            // column binds to. Ticking stores "1" and unticking stores an empty string.
            DataTable Dt = BaseOp.CodeView("["+class_code.CODE_TYPE_COST_ITEM+"]").ToTable();
            Dt.Columns.Add("Selec");
            Dgv.DataSource = Dt;
        }


        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string Str = "";
            for (int i = 0; i < Dgv.Rows.Count; i++)
            {
                // An untouched cell holds DBNull, whose ToString is empty, so it counts as not
                // selected.
                string SelecStr = Dgv["Selec", i].Value.ToString();
                if (SelecStr == "1")
                {
                    string Str2 = Dgv["code_name", i].Value.ToString();
                    // Blank names are skipped so no empty segment appears; ticking A and B gives
                    // "A/B".
                    if (Str2.Trim() != "")
                    {
                        if (Str == "")
                        {
                            Str = Str2;
                        }
                        else
                        {
                            Str += "/" + Str2;
                        }
                    }
                }
            }

            if (Str != "")
            {
                // A slash means more than one item was picked. If any picked name contains 取包, the
                // form stays open and nothing is written.
                if (Str.Contains("取包") == true && Str.Contains("/") == true)
                {
                    BaseOp.Msg("对不起,不能同时选择【取包收费】和【服务费】!!");
                    return;
                }
                // Likewise, a name containing 套餐 may only be picked on its own.
                if (Str.Contains("套餐") == true && Str.Contains("/") == true)
                {
                    BaseOp.Msg("对不起,不能同时选择【普通套餐】和【VIP套餐】!!");
                    return;
                }
            }
            // With no items ticked, Str is empty and the target is cleared. With the parameterless
            // constructor, nothing is written.
            if (ControlText != null)
            {
                ControlText.Text = Str;
            }
            if (Myrow != null)
            {
                // ColName must name a column of the row, or this assignment throws.
                Myrow[ColName] = Str;
            }
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
