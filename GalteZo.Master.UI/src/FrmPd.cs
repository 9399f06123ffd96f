/*
 * Builds a two-column product editor at run time from the Fields/Captions pairs and binds each box
 * to the single row RetrievePd returns. The Auditing value, read once in the constructor, decides
 * whether every box is read only and the save button disabled. Saving commits the pending edit,
 * checks the name and any changed pdno, writes the set, and shares the row into the caller's list
 * table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// 商品资料 (FrmPdAuditList "修改"): one product's fields, saved through OparatePd and passed
    /// back to the list. An approved product (Auditing 1, as FrmPdAuditList stores a final approval) is shown read only.
    /// </summary>
    public class FrmPd : FrmAutoSizeBase
    {
        /// <summary>
        /// Fields and Captions are parallel arrays, since a caption is found by its field's index,
        /// so both must keep the same length and order.
        /// </summary>
        private static readonly string[] Fields = { "pdno", "pdname", "pdename", "brand", "cspdno", "pdtype", "ciqno", "spec", "packtype",
            "country", "prc", "unitnetweight", "unitgrossweight", "unitvol", "csname" };
        private static readonly string[] Captions = { "商品编号", "品名", "英文品名", "品牌", "客户料号", "商品类别", "商检编号", "规格", "包装",
            "原产国", "单价", "单位净重", "单位毛重", "单位体积", "供应商" };
        private OparatePd Logic = new OparatePd();
        private DataSet MySet;
        private DataTable TableList;
        private MyButton Btn_Save;

        public FrmPd(long arg_pdid, DataTable arg_list)
        {
            TableList = arg_list;
            MySet = Logic.RetrievePd(arg_pdid);
            this.Text = "商品资料";
            // With all fifteen fields: 40 for the top, (15 + 1) / 2 = 8 rows of 30 (240), and 40
            // for the button, giving 320.
            this.ClientSize = new Size(620, 40 + (Fields.Length + 1) / 2 * 30 + 40);
            DataTable pd = MySet.Tables[0];
            // An empty result also locks the form, because there is no row to bind or save.
            bool locked = pd.Rows.Count == 0 || pd.Rows[0]["Auditing"].ToString() == "1";
            int i = 0;
            foreach (string field in Fields)
            {
                // A missing column takes no grid slot, so i counts only the boxes actually shown.
                if (!pd.Columns.Contains(field))
                {
                    continue;
                }
                MyLabel label = new MyLabel();
                label.Text = Captions[Array.IndexOf(Fields, field)];
                // Slot i goes to column i % 2 and row i / 2: i = 5 lands at x 315, y 82.
                label.Location = new Point(15 + (i % 2) * 300, 22 + (i / 2) * 30);
                label.Size = new Size(75, 21);
                MyTextBox box = new MyTextBox();
                box.Name = field;
                box.Location = new Point(95 + (i % 2) * 300, 20 + (i / 2) * 30);
                box.Size = new Size(200, 21);
                box.ReadOnly = locked;
                // An emptied box is stored as DBNull rather than "", so numeric columns such as
                // prc can be cleared.
                box.DataBindings.Add("Text", pd, field, false).Parse += (s, e) => e.Value = "".Equals(e.Value) ? DBNull.Value : e.Value;
                this.PanrentPanel.Controls.Add(label);
                this.PanrentPanel.Controls.Add(box);
                i++;
            }
            Btn_Save = new MyButton();
            Btn_Save.Text = "保存";
            Btn_Save.Enabled = !locked;
            Btn_Save.Location = new Point(520, 30 + (i + 1) / 2 * 30);
            Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            this.PanrentPanel.Controls.Add(Btn_Save);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Pushes the value of the box still in edit into the row before it is checked and
            // saved.
            BindingContext[MySet.Tables[0]].EndCurrentEdit();
            DataRow row = MySet.Tables[0].Rows[0];
            if (row["pdname"].ToString().Trim() == "")
            {
                BaseOp.Msg("品名不能为空!");
                return;
            }
            // The duplicate lookup runs only when pdno differs from its loaded value, so an
            // unchanged product never matches itself.
            if (PublicClass.IsDataChanged(row, "pdno") && Logic.IsExistpdno(row["pdno"].ToString()) > 0)
            {
                BaseOp.Msg("商品编号已经存在!");
                return;
            }
            if (Logic.SaveData(MySet) < 0)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            if (TableList != null)
            {
                ListShare.Share(TableList, row, "pdid");
            }
            BaseOp.OpenSaved();
        }
    }
}
