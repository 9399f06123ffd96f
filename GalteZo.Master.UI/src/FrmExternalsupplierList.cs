/*
 * Lists external suppliers in a grid bound to one shared DataTable, `Mytable`, and runs the
 * editing, approval, status, file and export actions on the selected row. Queries from the search
 * box, the query dialog and the grid's own filter all go through BeginWork. BeginWork starts a
 * BackgroundWorker whose DoWork replaces `Mytable` and whose completion handler rebinds the grid.
 * Row actions read the hidden `csid` column of the current row and call OparateClient. On success
 * they patch the visible cell in place instead of reloading the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
  public partial class FrmExternalsupplierList : FrmBaseList
  {
    private FrmMessage FrmMessage;
    /// <summary>
    /// Handed by reference to the editor forms when they open. A later query assigns a new table
    /// here, so forms opened earlier keep the table they were given.
    /// </summary>
    public DataTable Mytable = new DataTable();
    private OparateClient Logic = new OparateClient();

    public FrmExternalsupplierList()
    {
      InitializeComponent();
     
    }




    /// <summary>
    /// If a load is already running, the request is dropped without notice. The wait form is shown
    /// before the worker starts, and MyWork_RunWorkerCompleted closes it on both the error path and
    /// the success path.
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


    private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {

        // Runs on the worker thread, so it only fills the field. Binding to MainList is left to
        // the completion handler on the UI thread.
        Mytable = Logic.RetrieveCsList(" ",e.Argument.ToString());
       

    }

    private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // On failure the grid keeps its previous data source. Only the error message is shown.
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

      if (FrmMessage != null)
      {
        FrmMessage.Close();
      }
    }
    private void FrmexternalsupplierList_Load(object sender, EventArgs e)
    {
      MainList.SetCol();
      BaseOp.ButtonRole(this);
      // The table is prepared by IniCs and bound before any query runs, so the grid's columns
      // exist right after load.
      Logic.IniCs(Mytable);
      MainList.DataSource = Mytable;
      ActiveControl = TxtSearch;
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      var frm = new FrmExternalsupplier(Billtype, Mytable);
      frm.Owner = this;
      frm.Show();

    }

    private void Btn_Modify_Click(object sender, EventArgs e)
    {

      // Any exception while reading the row or opening the editor is caught and ignored, so
      // nothing opens.
      try
      {

        long csid = 0;

        if (MainList.Rows.Count > 0)
        {
          csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

          // The editor gets the current visibility of the Contacts and Bank Accounts buttons as
          // its last two flags.
          var frm = new FrmExternalsupplier(csid, Billtype, Mytable,Btn_StopLink.Visible,Btn_StopBank.Visible);
          frm.Owner = this;
          frm.Show();
        }
      }
      catch (Exception)
      {
      }

    }
    private void MainList_DoubleClick(object sender, EventArgs e)
    {
      // Double-click goes through the Modify button's visibility, so hiding that button also turns
      // off this route.
      if (Btn_Modify.Visible == true)
      {
        Btn_Modify_Click(sender, e);
      }
    }
    private void Btn_Del_Click(object sender, EventArgs e)
    {
      long csid = 0;
      if (MainList.Rows.Count > 0)
      {
        if (BaseOp.Msg("пҝҪШІпҝҪпҝҪпҝҪТҙпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪ,пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪГҙпҝҪпҝҪ?", BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
        {
          csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

          // Both checks come after confirmation and before logging. A row whose audit value is
          // "终", or one that iSUseExternalsupplier reports as in use, is neither logged nor
          // deleted.
          String Auditing = Logic.isAuditing(csid);

          if (Auditing == "终")
          {
            BaseOp.Msg("пҝҪСёпҝҪпҝҪпҝҪпҝҪВіЙ№пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪХ¶пҝҪ!");
            return;
          }
          if (Logic.iSUseExternalsupplier(csid) == true)
          {
            BaseOp.Msg("пҝҪСёпҝҪпҝҪпҝҪпҝҪпҝҪОұпҝҪпҝҪпҝҪпҝҪУөпҝҪпҝҪпҝҪпҝҪпҝҪОЈпҝҪпҝҪпҝҪпҝҪпҝҪЙҫпҝҪпҝҪ!");
            return;
          }
          // A DBNull name is logged as an empty string.
          String cs = MainList["csname", MainList.CurrentRow.Index].Value == System.DBNull.Value ? "" : MainList["csname", MainList.CurrentRow.Index].Value.ToString();
          BaseOp.InsertLog("пҝҪпҝҪпҝҪпҝҪ" + this.Text + "пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪў-" + cs);
          BaseOp.DeleteRow(MainList, "scscode", "csid", csid);
        }
      }

    }



    private void Btn_Out_Click(object sender, EventArgs e)
    {
      BaseOp.ExportToExcel(MainList,this.Text, false);
    }

    private void Btn_Qry_Click(object sender, EventArgs e)
    {
      using (var dlg = new FrmExternalsupplierQry())
      {
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          BeginWork(dlg.StrWhere);
        }
      }
    }

    private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {

      // SelectionForeColor is set as well, so flagged cells stay red when their row is selected.
      // Cells with audit value "草" or status "N" are coloured this way.
      if (MainList.Columns[e.ColumnIndex].Name == "Auditing" && e.Value.ToString() == "草")
      {
        e.CellStyle.ForeColor = System.Drawing.Color.Red;
        e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
      }
      if (MainList.Columns[e.ColumnIndex].Name == "isUse" && e.Value.ToString() == "N")
      {
        e.CellStyle.ForeColor = System.Drawing.Color.Red;
        e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
      }

    }

    private void Btn_Close_Click(object sender, EventArgs e)
    {
      Close();
    }
    private void Btn_Import_Click(object sender, EventArgs e)
    {
        using (var dlg = new FrmCsImport())
        {
            dlg.ShowDialog();
            BeginWork("");
        }
    }
    private void Btn_GetSubject_Click(object sender, EventArgs e)
    {
      BaseOp.ExcStr("SYS_GetSubjectExternalsupplier");
      BaseOp.Msg("пҝҪ┌јпҝҪЛўпҝҪВіЙ№пҝҪпҝҪпҝҪ!");
      
    }
    private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {

        // Only the Enter key triggers a search. Empty text shows a message and puts focus back on
        // the inner text box without querying.
        if (TxtSearch.Text == "")
        {
          BaseOp.Msg("пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪӯҪпҝҪпҝҪпҝҪВЈпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪ!");
          TxtSearch._textBox.Focus();
          return;
        }
       
          // Single quotes are doubled to keep the key inside the SQL literal. For example, O'Neil
          // becomes O''Neil.
          String Key = TxtSearch.Text.Replace("'", "''");
          // Matches the key anywhere in scscode, scsname or cscountryid. The clause begins with "
          // and " so it can be appended to an existing condition.
          String StrWhere = " and (scscode like '%" + Key + "%' or scsname like '%" + Key + "%'  or cscountryid like '%" + Key + "%')";
          BeginWork(StrWhere);
          
      
      }

    }
    private void Btn_Warranted_ButtonClick(object sender, EventArgs e)
    {

    }
    private void Btn_CancleWarranted_Click(object sender, EventArgs e)
    {

    }
    private void Btn_Copy_Click(object sender, EventArgs e)
    {

      long rid = 0;

      if (MainList.Rows.Count > 0)
      {

        rid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());


        var frm = new FrmCs(rid, Billtype, Mytable, true);
        frm.Owner = this;
        frm.Show();

      }

    }

    private void Btn_Stop_ButtonClick(object sender, EventArgs e)
    {
      long csid = 0;
      if (MainList.Rows.Count > 0)
      {
        // A row already marked "N" returns before the confirmation is shown.
        if (MainList["isUse", MainList.CurrentRow.Index].Value.ToString() == "N")
        {
          return;
        }
        if (BaseOp.Msg("пҝҪКјпҝҪпҝҪпҝҪТҙпҝҪпҝҪпҝҪ,пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪГҙпҝҪпҝҪ?", BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
        {
          csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());


          Logic.isAuditing(csid);

          if (Logic.StopCs(csid, "N") == true)
          {
            // Only the cell is changed, and only when StopCs reports success. The list is not
            // reloaded.
            MainList["isUse", MainList.CurrentRow.Index].Value = "N"; ;
          }

        }
      }

    }
    private void Btn_Use_Click(object sender, EventArgs e)
    {
      long csid = 0;
      if (MainList.Rows.Count > 0)
      {
        // Mirrors Btn_Stop_ButtonClick. It returns early when the row is already "Y" and writes
        // "Y" on success.
        if (MainList["isUse", MainList.CurrentRow.Index].Value.ToString() == "Y")
        {
          return;
        }
        if (BaseOp.Msg("пҝҪКјпҝҪпҝҪпҝҪТҙпҝҪпҝҪпҝҪ,пҝҪпҝҪпҝҪпҝҪпҝҪГҙпҝҪпҝҪ?", BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
        {
          csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

       

          if (Logic.StopCs(csid, "Y") == true)
          {
            MainList["isUse", MainList.CurrentRow.Index].Value = "Y"; ;
          }

        }
      }

    }


    private void Btn_Cash_Click(object sender, EventArgs e)
    {
      long csid = 0;

      if (MainList.Rows.Count > 0)
      {

        csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

        String Auditing = Logic.isAuditing(csid);

        // Sets the audit value to "终" unless the stored value already is that. The cell is updated
        // only when OpAuditing reports more than zero rows changed.
        if (Auditing != "终")
        {
          if (Logic.OpAuditing(csid, "终") > 0)
          {
            MainList["Auditing", MainList.CurrentRow.Index].Value = "终";
          }
        }
        else
        {
          BaseOp.Msg("пҝҪпҝҪпҝҪЧ¶пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪПөПЈпҝҪпҝҪ");
        }
      }
    }


    private void Btn_Fdx_Click(object sender, EventArgs e)
    {
      long csid = 0;

      if (MainList.Rows.Count > 0)
      {
        csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

        String Auditing = Logic.isAuditing(csid);

        // The reverse of Btn_Cash_Click. It moves the stored audit value to "草" under the same
        // row-count check.
        if (Auditing != "草")
        {
          if (Logic.OpAuditing(csid, "草") > 0)
          {
            MainList["Auditing", MainList.CurrentRow.Index].Value = "草";
          }
        }
        else
        {
          BaseOp.Msg("пҝҪпҝҪ<пҝҪпҝҪпҝҪпҝҪ>пҝҪпҝҪпҝҪЧ¶пҝҪпҝҪпҝҪпҝҪпҝҪпҝҪПөпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪпҝҪ");
        }
      }

    }

    private void Btn_NotValid_Click(object sender, EventArgs e)
    {
        // The literal "NotValid" is passed as the condition argument to RetrieveCsList, in place
        // of a where clause.
        BeginWork("NotValid");
    

    }

    private void Btn_selfqty_Click(object sender, EventArgs e)
    {
        string where = MainList.ReturnWhere();
        // An empty condition from the grid means no query is run.
        if (where != "")
        {
            BeginWork(where);
        }
    }

    private void Btn_AddFile_Click(object sender, EventArgs e)
    {

      if (MainList.Rows.Count > 0)
      {
        // The cast requires the grid to be bound to a DataTable, since rows must come through
        // DataRowView. Both assignments in this class bind `Mytable`.
        System.Data.DataRow dr = ((System.Data.DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
        FrmCsFiles f = new FrmCsFiles(dr);
        f.Owner = this;
        f.Show();
      }
    }

    private void Btn_StopLink_Click(object sender, EventArgs e)
    {
      long csid = 0;

      if (MainList.Rows.Count > 0)
      {
        csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());


        // Opens the same editor as Modify but forces the bank flag to false, so only the contacts
        // part follows the button's visibility.
        var frm = new FrmExternalsupplier(csid, Billtype, Mytable, Btn_StopLink.Visible,false);
        frm.Owner = this;
        frm.Show();

      }
    }

    private void Btn_StopBank_Click(object sender, EventArgs e)
    {
      long csid = 0;

      if (MainList.Rows.Count > 0)
      {
        csid = long.Parse(MainList["csid", MainList.CurrentRow.Index].Value.ToString());

 
        // The counterpart of Btn_StopLink_Click. The contacts flag is forced to false here.
        var frm = new FrmExternalsupplier(csid, Billtype, Mytable, false, Btn_StopBank.Visible);
        frm.Owner = this;
        frm.Show();

      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      if (MainList.Rows.Count > 0)
      {
         String csid = MainList["csid", MainList.CurrentRow.Index].Value.ToString();

          // "cscountryid" is the Name of the column headed "Full Name", so the form receives that
          // column's value as `csname`.
          String csname = MainList["cscountryid", MainList.CurrentRow.Index].Value.ToString();

          FrmReplaceExternalsupplier f = new FrmReplaceExternalsupplier(csid,csname);
          f.Owner = this;
          f.Show();
      }
    }
    

   


  }
}
