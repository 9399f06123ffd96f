/*
 * Loads and saves one truck dispatch record held in the first table of MySet, editing it through
 * the form's controls. DataBinds ties each control to a same-named column, and MyBinding is that
 * table's binding manager. The Load handler hooks column changes, picks the window title from
 * Billtype and fills the combo lists. Changes made in the controls set the dirty flags and disable
 * Save As. Saving validates, pushes pending edits into the row, stores the set through Logic,
 * clears the flags and then passes the row on to TableList.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Common;
using GalteZo.Receipts.Logic;
using System.Runtime.CompilerServices;
namespace GalteZo.Receipts.UI
{
    public partial class FrmTruck : GalteZo.Common.Client.FrmBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void DataBinds() {
            this.trackno.DataBindings.Clear();
            this.trackno.DataBindings.Add("Text", MySet.Tables[0],"trackno");

            this.consigno.DataBindings.Clear();
            this.consigno.DataBindings.Add("Text", MySet.Tables[0], "consigno");

            this.connectdate.DataBindings.Clear();
            this.connectdate.DataBindings.Add("Value", MySet.Tables[0], "connectdate");

            this.tankdate.DataBindings.Clear();
            this.tankdate.DataBindings.Add("Value", MySet.Tables[0], "tankdate");

            this.returetankdate.DataBindings.Clear();
            this.returetankdate.DataBindings.Add("Value", MySet.Tables[0], "returetankdate");

            this.csno.DataBindings.Clear();
            this.csno.DataBindings.Add("Text", MySet.Tables[0], "csno");

            this.csname.DataBindings.Clear();
            this.csname.DataBindings.Add("Text", MySet.Tables[0], "csname");

            this.appointer.DataBindings.Clear();
            this.appointer.DataBindings.Add("Text", MySet.Tables[0], "appointer");

            this.customstype.DataBindings.Clear();
            this.customstype.DataBindings.Add("Text", MySet.Tables[0], "customstype");

            this.factory.DataBindings.Clear();
            this.factory.DataBindings.Add("Text", MySet.Tables[0], "factory");

            this.linkman.DataBindings.Clear();
            this.linkman.DataBindings.Add("Text", MySet.Tables[0], "linkman");

            this.tel.DataBindings.Clear();
            this.tel.DataBindings.Add("Text", MySet.Tables[0], "tel");

            this.fax.DataBindings.Clear();
            this.fax.DataBindings.Add("Text", MySet.Tables[0], "fax");

            this.factoryadress.DataBindings.Clear();
            this.factoryadress.DataBindings.Add("Text", MySet.Tables[0], "factoryadress");

            this.tankqty.DataBindings.Clear();
            this.tankqty.DataBindings.Add("Text", MySet.Tables[0], "tankqty");

            this.transitnoA.DataBindings.Clear();
            this.transitnoA.DataBindings.Add("Text", MySet.Tables[0], "transitnoA");

            this.tanknoA.DataBindings.Clear();
            this.tanknoA.DataBindings.Add("Text", MySet.Tables[0], "tanknoA");

            this.sealnoA.DataBindings.Clear();
            this.sealnoA.DataBindings.Add("Text", MySet.Tables[0], "sealnoA");

            this.tanktype.DataBindings.Clear();
            this.tanktype.DataBindings.Add("Text", MySet.Tables[0], "tanktype");

            this.transitnoB.DataBindings.Clear();
            this.transitnoB.DataBindings.Add("Text", MySet.Tables[0], "transitnoB");

            this.tanknoB.DataBindings.Clear();
            this.tanknoB.DataBindings.Add("Text", MySet.Tables[0], "tanknoB");

            this.sealnoB.DataBindings.Clear();
            this.sealnoB.DataBindings.Add("Text", MySet.Tables[0], "sealnoB");

            this.customsbroker.DataBindings.Clear();
            this.customsbroker.DataBindings.Add("Text", MySet.Tables[0], "customsbroker");

            this.customsaddress.DataBindings.Clear();
            this.customsaddress.DataBindings.Add("Text", MySet.Tables[0], "customsaddress");

            this.carno.DataBindings.Clear();
            this.carno.DataBindings.Add("Text", MySet.Tables[0], "carno");

            this.driver.DataBindings.Clear();
            this.driver.DataBindings.Add("Text", MySet.Tables[0], "driver");

            this.drivertel.DataBindings.Clear();
            this.drivertel.DataBindings.Add("Text", MySet.Tables[0], "drivertel");

            this.kilometre.DataBindings.Clear();
            this.kilometre.DataBindings.Add("Text", MySet.Tables[0], "kilometre");

            this.useoil.DataBindings.Clear();
            this.useoil.DataBindings.Add("Text", MySet.Tables[0], "useoil");

            this.motorcade.DataBindings.Clear();
            this.motorcade.DataBindings.Add("Text", MySet.Tables[0], "motorcade");

            this.bracketno.DataBindings.Clear();
            this.bracketno.DataBindings.Add("Text", MySet.Tables[0], "bracketno");

            this.ower.DataBindings.Clear();
            this.ower.DataBindings.Add("Text", MySet.Tables[0], "ower");

            this.bigcar.DataBindings.Clear();
            this.bigcar.DataBindings.Add("Text", MySet.Tables[0], "bigcar");

            this.unburden.DataBindings.Clear();
            this.unburden.DataBindings.Add("Text", MySet.Tables[0], "unburden");

            this.harbordate.DataBindings.Clear();
            this.harbordate.DataBindings.Add("Value", MySet.Tables[0], "harbordate");

            this.factorydate.DataBindings.Clear();
            this.factorydate.DataBindings.Add("Value", MySet.Tables[0], "factorydate");

            this.leavedate.DataBindings.Clear();
            this.leavedate.DataBindings.Add("Value", MySet.Tables[0], "leavedate");

            this.goodsname.DataBindings.Clear();
            this.goodsname.DataBindings.Add("Text", MySet.Tables[0], "goodsname");

            this.qty.DataBindings.Clear();
            this.qty.DataBindings.Add("Text", MySet.Tables[0], "qty");

            this.weight.DataBindings.Clear();
            this.weight.DataBindings.Add("Text", MySet.Tables[0], "weight");

            this.vol.DataBindings.Clear();
            this.vol.DataBindings.Add("Text", MySet.Tables[0], "vol");

            this.consignmemo.DataBindings.Clear();
            this.consignmemo.DataBindings.Add("Text", MySet.Tables[0], "consignmemo");

            this.followmemo.DataBindings.Clear();
            this.followmemo.DataBindings.Add("Text", MySet.Tables[0], "followmemo");

            this.shipCo.DataBindings.Clear();
            this.shipCo.DataBindings.Add("Text", MySet.Tables[0], "shipCo");

            this.shipname.DataBindings.Clear();
            this.shipname.DataBindings.Add("Text", MySet.Tables[0], "shipname");

            this.voy.DataBindings.Clear();
            this.voy.DataBindings.Add("Text", MySet.Tables[0], "voy");

            this.stowage.DataBindings.Clear();
            this.stowage.DataBindings.Add("Text", MySet.Tables[0], "stowage");

            this.toteark.DataBindings.Clear();
            this.toteark.DataBindings.Add("Text", MySet.Tables[0], "toteark");

            this.returnark.DataBindings.Clear();
            this.returnark.DataBindings.Add("Text", MySet.Tables[0], "returnark");

            this.passriver.DataBindings.Clear();
            this.passriver.DataBindings.Add("Text", MySet.Tables[0], "passriver");

            this.tradetype.DataBindings.Clear();
            this.tradetype.DataBindings.Add("Text", MySet.Tables[0], "tradetype");

            this.ciq.DataBindings.Clear();
            this.ciq.DataBindings.Add("Text", MySet.Tables[0], "ciq");

            this.Truckcount.DataBindings.Clear();
            this.Truckcount.DataBindings.Add("Text", MySet.Tables[0], "Truckcount");

            this.Trucktype.DataBindings.Clear();
            this.Trucktype.DataBindings.Add("Text", MySet.Tables[0], "Trucktype");



            // MyBinding is the manager for this same table, so its EndCurrentEdit in the save
            // handler pushes edits still in the controls into the row.
            MyBinding = this.BindingContext[MySet.Tables[0]];

        }
        /// <summary>
        /// Fills four combo lists from code tables, adding each row's codename column. Items are
        /// appended and never cleared, so a second call would list every entry twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void InitComboItems()
        {
            DataTable dt = null;

            dt = GalteZo.Common.Client.BaseOp.CodeView("箱维").ToTable();
            foreach (DataRow dr in dt.Rows)
            {
                this.tanktype.Items.Add(dr["codename"]);
            }

            dt = GalteZo.Common.Client.BaseOp.CodeView("监管方式").ToTable();
            foreach (DataRow dr in dt.Rows)
            {
                this.customstype.Items.Add(dr["codename"]);
            }
            dt = GalteZo.Common.Client.BaseOp.CodeView("CIQ").ToTable();
            foreach (DataRow dr in dt.Rows)
            {
                this.ciq.Items.Add(dr["codename"]);
            }
            dt = GalteZo.Common.Client.BaseOp.CodeView("贸易方式").ToTable();
            foreach (DataRow dr in dt.Rows)
            {
                this.tradetype.Items.Add(dr["codename"]);
            }
        }
        /// <summary>
        /// The column-change hook is attached here, once per Load, so it only sees edits made after
        /// the form is shown. An unmatched Billtype falls through the switch and leaves the title
        /// as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmAuditing_Load(object sender, EventArgs e)
        {
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
            switch (Billtype)
            {
                case "报关单":
                    this.Text = "出口柜装货通知书"; break;
                case "报检单":
                    this.Text = "出口集装箱入厂通知书"; break;
                case "报检通知":
                    this.Text = "出口集装箱掏箱通知书"; break;
                case "投保单":
                    this.Text = "普货装车通知书"; break;

            }
            // The combo lists are filled after the bindings exist; a list only offers the choices,
            // and the bound value comes from the row.
            InitComboItems();

        }
        /// <summary>
        /// The checks run in order and stop at the first failure, moving focus to the field at
        /// fault so nothing is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Only spaces in the field count as empty, because the text is trimmed first.
            if (this.csno.Text.Trim() == "")
            {
                MessageBox.Show("客户代码不能为空。", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ActiveControl = this.csno;
                return;
            }

            if (this.consigno.Text.Trim() == "")
            {
                MessageBox.Show("委托书号不能为空。", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ActiveControl = this.consigno;
                return;
            }

            // The duplicate lookup runs only when consigno has changed since the last save, so
            // re-saving an unchanged record never finds its own number in use. A count above zero
            // counts as taken.
            if (BillNoChanged && this.Logic.IfExist(this.consigno.Text) > 0)
            {
                MessageBox.Show("委托书号已被使用。", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ActiveControl = this.consigno;
                return;
            }
            // This test is not trimmed, so a trackno made only of spaces is kept. A new number is
            // written into the control and reaches the row only through the EndCurrentEdit below.
            if (this.trackno.Text == "")
            {
                this.trackno.Text = GalteZo.Common.Client.BaseOp.GetBillNo("11");
            }

            // Without this, the last field edited and the generated trackno could still sit in the
            // controls and be left out of the save. Committing them fires ColumnChanged, which
            // sets the dirty flags again.
            MyBinding.EndCurrentEdit();


            // A return value of -1 means the save failed; the flags stay set so the record still
            // reads as unsaved.
            if (this.Logic.SaveData(this.MySet) == -1)
            {
                MessageBox.Show("单据保存失败。", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The flags are cleared only after EndCurrentEdit and a save that succeeded, so the
            // column changes fired by that commit do not leave the form marked dirty. Save As is
            // turned back on only here.
            BillNoChanged = false;
            BoolDataChanged = false;
            Btn_SaveAs.Enable(true);

            // Only the first row of the table is shared, which matches the form's one-record
            // layout; with no TableList the step is skipped.
            if (TableList != null)
            {
                GalteZo.Common.Client.BaseOp.ShareData(TableList, this.MySet.Tables[0].Rows[0], "truck");
            }


        }
        /// <summary>
        /// Any column edit marks the data dirty and turns Save As off until the next save. A change
        /// to consigno also sets BillNoChanged, matched case-insensitively, so the next save checks
        /// the number for duplicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void Frm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself while it runs and reattaches at the end, so a column
            // change raised during its body is not handled again. Removal works with a new
            // delegate because delegates with the same target and method compare as equal.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(Frm_ColumnChanged);
            if (e.Column.ColumnName.ToLower() == "consigno")
            {
                BillNoChanged = true;
            }

            BoolDataChanged = true;
            Btn_SaveAs.Enable(false);
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(Frm_ColumnChanged);
        }
    }
}
