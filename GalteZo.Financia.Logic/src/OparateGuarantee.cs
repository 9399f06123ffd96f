/*
 * Builds and runs the SQL for a bill made of one head row and its detail rows, and keeps the
 * matching in-memory DataSet in shape. InsertRow lays out a new DataSet with the head table first
 * and the detail table second, and SaveData relies on that order when it writes both tables in one
 * batch. The AddItem overloads turn selected source rows into detail rows through SetItem, giving
 * each extra row a fresh id from BaseOp.GetTableId. All SQL text and column names come from
 * StringResources.StringLookup.D75ygOBQH, and every query runs through BaseOp.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
  /// <summary>
  /// Holds no fields, so results depend only on the arguments and on the static values BaseOp holds
  /// at call time (Orgid, Userid, Username, Deptid, Feerang).
  /// </summary>
  public class OparateGuarantee
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int IfExist(string Arg_billno)
    {
      // Quotes in the bill number are doubled and null becomes an empty string before it is
      // spliced into the query. int.Parse throws FormatException when the returned text is not an
      // integer, for example when it is empty.
      return int.Parse(BaseOp.GetValue(StringResources.StringLookup.D75ygOBQH(22222) + (Arg_billno ?? "").Replace("'", "''") + StringResources.StringLookup.D75ygOBQH(134)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string isAuditing(long arg_Guarantee_Mid)
    {
      // The text is returned unparsed, so callers compare the string themselves; the id is a long
      // and needs no quoting.
      return BaseOp.GetValue(StringResources.StringLookup.D75ygOBQH(22346) + arg_Guarantee_Mid.ToString() + StringResources.StringLookup.D75ygOBQH(310));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void IniGuarantee_M(DataTable arg_table)
    {
      // Each column type is resolved by name through Type.GetType. Calling this twice on one table
      // throws DuplicateNameException, because DataColumnCollection.Add rejects a name already
      // present. The column named by D75ygOBQH(22468) is also in the detail layout and is the key
      // SaveData passes for this table.
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22468), Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22498), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1372), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(412), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(512), Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(554), Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(948), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(570), Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22518), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22538), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(9574), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22562), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22582), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(718), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22602), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(932), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      // This column, D75ygOBQH(968), is in both layouts; InsertRow and SetItem both set it to
      // D75ygOBQH(1616).
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(968), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void IniGuarantee_D(DataTable arg_table)
    {
      // The first column, D75ygOBQH(22618), is the key SaveData passes for the detail table; the
      // next one repeats the head's D75ygOBQH(22468) column.
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22618), Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22468), Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1064), Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22648), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22666), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22684), Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
      // SetItem copies the values for this column and the three after it from the source row,
      // while the four columns that follow are reset to 0.
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22698), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22724), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22734), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22744), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22760), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22788), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22800), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22812), Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1294), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(22830), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1222), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
      arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(968), Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataSet InsertRow(string Arg_billtype)
    {
      long tableId = 0;
      DataSet dataSet = new DataSet();
      DataTable headTable = new DataTable();
      DataTable detailTable = new DataTable();
      this.IniGuarantee_M(headTable);
      this.IniGuarantee_D(detailTable);
      // Head first, detail second: SaveData reads them back as Tables[0] and Tables[1], so
      // swapping these lines would write each table under the other's name and key.
      dataSet.Tables.Add(headTable);
      dataSet.Tables.Add(detailTable);
      DataRow row = headTable.NewRow();
      // One server timestamp is taken and formatted twice with different patterns, so the two date
      // columns always describe the same instant.
      DateTime serverDateTime = BaseOp.GetServerDateTime();
      tableId = BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(22842));
      row[(StringResources.StringLookup.D75ygOBQH(22868))] = tableId;
      row[(StringResources.StringLookup.D75ygOBQH(968))] = StringResources.StringLookup.D75ygOBQH(1616);
      row[(StringResources.StringLookup.D75ygOBQH(22498))] = serverDateTime.ToString(StringResources.StringLookup.D75ygOBQH(22898));
      row[(StringResources.StringLookup.D75ygOBQH(1372))] = serverDateTime.ToString(StringResources.StringLookup.D75ygOBQH(1622));
      row[(StringResources.StringLookup.D75ygOBQH(512))] = BaseOp.Orgid;
      row[(StringResources.StringLookup.D75ygOBQH(1664))] = BaseOp.Userid;
      row[(StringResources.StringLookup.D75ygOBQH(948))] = BaseOp.Username;
      row[(StringResources.StringLookup.D75ygOBQH(718))] = StringResources.StringLookup.D75ygOBQH(1680);
      row[(StringResources.StringLookup.D75ygOBQH(570))] = BaseOp.Deptid;
      // Only the head gets a row; the detail table starts empty and is filled later by AddItem.
      headTable.Rows.Add(row);
      return dataSet;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string CreateWhere(string arg_where)
    {
      // Starts empty, so nothing is added unless Feerang matches. For example, when Feerang equals
      // D75ygOBQH(1702) and Orgid is 5, the result is arg_where followed by D75ygOBQH(1762) and
      // "5".
      string rangeWhere = "";
      string feerang = BaseOp.Feerang;
      if (feerang != null)
      {
        if (feerang == StringResources.StringLookup.D75ygOBQH(1690))
          rangeWhere = rangeWhere + StringResources.StringLookup.D75ygOBQH(1730) + BaseOp.Userid.ToString();
        else if (feerang == StringResources.StringLookup.D75ygOBQH(1702))
          rangeWhere = rangeWhere + StringResources.StringLookup.D75ygOBQH(1762) + BaseOp.Orgid.ToString();
        else if (feerang == StringResources.StringLookup.D75ygOBQH(1716))
          rangeWhere = rangeWhere + StringResources.StringLookup.D75ygOBQH(1794) + BaseOp.Deptid.ToString();
      }
      // When Feerang is null or matches none of the three values, the caller's condition comes
      // back unchanged.
      return arg_where + rangeWhere;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataTable RetrieveList(string Arg_where)
    {
      // The caller's condition is inserted as given, with the Feerang range from CreateWhere
      // appended after it.
      string sql = StringResources.StringLookup.D75ygOBQH(22922) + this.CreateWhere(Arg_where) + StringResources.StringLookup.D75ygOBQH(23052);
      return BaseOp.GetDt(sql);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataSet RetrieveRow(long Arg_Guarantee_MID)
    {
      string headSql = StringResources.StringLookup.D75ygOBQH(23144) + Arg_Guarantee_MID.ToString();
      string detailSql = StringResources.StringLookup.D75ygOBQH(23242) + Arg_Guarantee_MID.ToString() + StringResources.StringLookup.D75ygOBQH(2502);
      // Both statements go to BaseOp.GetDs in a single call, the head query before the detail
      // query, and both are keyed on the same id.
      return BaseOp.GetDs(headSql + detailSql);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SaveData(DataSet Arg_Set)
    {
      string sql = "";
      int num = 0;
      // Each table is saved with its own table name and key column; the two SQL strings are joined
      // and executed together.
      sql = BaseOp.SaveSql(Arg_Set.Tables[0], StringResources.StringLookup.D75ygOBQH(22842), StringResources.StringLookup.D75ygOBQH(22468));
      sql += BaseOp.SaveSql(Arg_Set.Tables[1], StringResources.StringLookup.D75ygOBQH(23340), StringResources.StringLookup.D75ygOBQH(22618));
      // An empty string means there is nothing to run, so the method returns 0 without touching
      // the database.
      if (sql.Length > 0)
      {
        try
        {
          num = BaseOp.ExcStr(sql);
          if (num > 0)
          {
            // AcceptChanges runs only after a positive count, so a second SaveData does not resend
            // the same rows. After zero rows or an exception the changes stay pending and can be
            // saved again.
            Arg_Set.AcceptChanges();
            BaseOp.OpenSaved();
          }
        }
        catch (Exception)
        {
          // -1 separates a failed batch from 0, which means nothing was sent or no row was
          // affected.
          num = -1;
        }
      }
      return num;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int DelBill(long Arg_Guarantee_MID)
    {
      // Both statements use the same id and go to BaseOp.ExcStr in one call; the return value is
      // whatever that call reports.
      string strX = StringResources.StringLookup.D75ygOBQH(23366) + Arg_Guarantee_MID.ToString();
      string str = strX + StringResources.StringLookup.D75ygOBQH(23478) + Arg_Guarantee_MID.ToString();
      return BaseOp.ExcStr(str);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
    {
      // Both rows must have every column named here, since the DataRow indexer throws
      // ArgumentException for an unknown name.
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(3202))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(3202))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(1294))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(1294))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22830))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22830))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(1222))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(1222))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22698))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22698))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22724))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22724))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22734))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22734))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22744))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22744))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22648))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22648))];
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22666))] = Arg_FromRow[(StringResources.StringLookup.D75ygOBQH(22666))];
      // These four columns start at 0 rather than being copied, and the column below gets the same
      // value InsertRow gives a new head.
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22760))] = 0;
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22788))] = 0;
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22800))] = 0;
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(22812))] = 0;
      Arg_ToRow[(StringResources.StringLookup.D75ygOBQH(968))] = (StringResources.StringLookup.D75ygOBQH(1616));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int AddItem(
      DataTable Arg_Table,
      DataRow Arg_Currentrow,
      int Arg_index,
      DataRow[] Arg_SelectRow)
    {
      int num = 0;
      DataRow row = null;
      long tableId = 0;
      // Progress is sized to all selected rows, and Application.DoEvents lets the form repaint
      // during the loop.
      Progress.Progressbar(Arg_SelectRow.Length, true);
      Application.DoEvents();
      foreach (DataRow selectRow in Arg_SelectRow)
      {
        // A selected row is skipped when Arg_Table already has a row matching this filter, so only
        // rows not found count toward num.
        DataRow[] foundRows = Arg_Table.Select(StringResources.StringLookup.D75ygOBQH(15598) + selectRow[(StringResources.StringLookup.D75ygOBQH(13532))].ToString() + StringResources.StringLookup.D75ygOBQH(2502));
        if (foundRows.Length == 0)
        {
          ++num;
          Progress.Position(num);
          Application.DoEvents();
          // The first new item overwrites Arg_Currentrow in place, reusing the row the user is on
          // instead of adding one.
          if (num == 1)
          {
            this.SetItem(selectRow, Arg_Currentrow);
          }
          else
          {
            tableId = BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(23590));
            row = Arg_Table.NewRow();
            // Each extra row takes a new id and copies the current row's D75ygOBQH(22868) value,
            // so it belongs with that row.
            row[(StringResources.StringLookup.D75ygOBQH(22868))] = Arg_Currentrow[(StringResources.StringLookup.D75ygOBQH(22868))];
            row[(StringResources.StringLookup.D75ygOBQH(23590))] = tableId;
            this.SetItem(selectRow, row);
            // Every extra row is inserted at the same position, Arg_index + 1. With A, B and C all
            // new and the current row at index 2, A fills row 2, B goes to 3, then C goes to 3 and
            // pushes B to 4, giving A, C, B.
            Arg_Table.Rows.InsertAt(row, Arg_index + 1);
          }
        }
      }
      Progress.Progressbar(0, false);
      // Returns the number of selected rows used, counting the one written into Arg_Currentrow; 0
      // means every selection was already present.
      return num;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int AddItem(
      DataTable Arg_Table,
      long arg_Guarantee_Mid,
      DataRow[] Arg_SelectRow)
    {
      int count = 0;
      DataRow row = null;
      long tableId = 0;
      Progress.Progressbar(Arg_SelectRow.Length, true);
      Application.DoEvents();
      foreach (DataRow selectRow in Arg_SelectRow)
      {
        // Unlike the other overload, progress here advances for every selected row, including ones
        // that are skipped.
        ++count;
        Progress.Position(count);
        Application.DoEvents();
        DataRow[] foundRows = Arg_Table.Select(StringResources.StringLookup.D75ygOBQH(23620) + selectRow[(StringResources.StringLookup.D75ygOBQH(1222))].ToString() + StringResources.StringLookup.D75ygOBQH(9730));
        if (foundRows.Length == 0)
        {
          tableId = BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(23590));
          row = Arg_Table.NewRow();
          row[(StringResources.StringLookup.D75ygOBQH(22868))] = arg_Guarantee_Mid;
          row[(StringResources.StringLookup.D75ygOBQH(23590))] = tableId;
          this.SetItem(selectRow, row);
          // New rows are appended at the end and linked to the given arg_Guarantee_Mid rather than
          // to a current row.
          Arg_Table.Rows.Add(row);
        }
      }
      Progress.Progressbar(0, false);
      // Returns the table's total row count, not the number added: 3 existing rows plus 2 new
      // selections gives 5.
      return Arg_Table.Rows.Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataTable SelectTabDetail(long arg_csid, string arg_feetype, string arg_where)
    {
      // Eight pieces are joined in order: the numeric csid, the fee type with quotes doubled, the
      // BaseOp.Orgid scope, then arg_where as given before the closing fragment.
      string[] items = new string[8];
      items[0] = StringResources.StringLookup.D75ygOBQH(3280);
      items[1] = arg_csid.ToString();
      items[2] = StringResources.StringLookup.D75ygOBQH(3392);
      items[3] = (arg_feetype ?? "").Replace("'", "''");
      items[4] = StringResources.StringLookup.D75ygOBQH(3424);
      items[5] = BaseOp.Orgid.ToString();
      items[6] = arg_where;
      items[7] = StringResources.StringLookup.D75ygOBQH(3452);
      string sql = string.Concat(items);
      return BaseOp.GetDt(sql);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Opcash(long Arg_Guarantee_MID, string arg_cash)
    {
      // Opcash and Approve share the D75ygOBQH(23704) fragment between the quoted value and the
      // id; a null value is written as an empty string.
      string sql = StringResources.StringLookup.D75ygOBQH(23642) + (arg_cash ?? "").Replace("'", "''") + StringResources.StringLookup.D75ygOBQH(23704) + Arg_Guarantee_MID.ToString();
      return BaseOp.ExcStr(sql);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Approve(long arg_Guarantee_MID, string arg_approve)
    {
      string sql = StringResources.StringLookup.D75ygOBQH(23752) + (arg_approve ?? "").Replace("'", "''") + StringResources.StringLookup.D75ygOBQH(23704) + arg_Guarantee_MID.ToString();
      return BaseOp.ExcStr(sql);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int InvCount(long arg_Guarantee_MID)
    {
      string sql = StringResources.StringLookup.D75ygOBQH(3840) + arg_Guarantee_MID.ToString() + StringResources.StringLookup.D75ygOBQH(2502);
      // int.Parse throws FormatException when the returned value is empty or not an integer.
      return int.Parse(BaseOp.GetValue(sql));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataTable SelectJob(string arg_where)
    {
      // Results are scoped by BaseOp.Orgid, and arg_where follows that scope unchanged.
      return BaseOp.GetDt(StringResources.StringLookup.D75ygOBQH(23824) + BaseOp.Orgid.ToString() + arg_where + StringResources.StringLookup.D75ygOBQH(23930));
    }
  }
}
