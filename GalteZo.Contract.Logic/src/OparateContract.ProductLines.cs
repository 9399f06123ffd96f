/*
 * Builds and runs lookup queries and fills bill detail rows for the partial class OparateContract.
 * SelectPd appends a filter chosen by arg_pdtype to a stored-procedure call and returns the table
 * from BaseOp.GetDt. StorageQty reads v_storageqty by the row's d92q1 and writes the stock
 * quantities back into that row. SetItem copies fields from a picked source row into a target
 * DataRow, fills quantity pairs only while they are still zero, then passes the row to
 * LogicComput. Each text value placed in SQL goes through EscapeSqlText first.
 */
using System;
using System.Linq;
using System.Data;
using GalteZo.Common.Client;
using System.Windows.Forms;
namespace GalteZo.Contract.Logic
{
  /// <summary>
  /// 操作出货出库单
  /// </summary>
  public partial class OparateContract
  {
      /// <summary>
      /// 查询生产单用的
      /// </summary>
      /// <param name="arg_csid">客户id</param>
      /// <param name="arg_billtype">单别</param>
      /// <param name="arg_pdtype">1:手册2料号3：制造单</param>
      /// <param name="Arg_pdno">手册号或料号或订单号</param>
      /// <returns></returns>
      public DataTable SelectPd(long arg_csid,string arg_billtype,string arg_pdtype,string Arg_pdno,string arg_handno,string arg_whsname)
      {
          string strSql = "";
          // The customer id is a long, so it is concatenated without quotes; the text filters
          // below are appended after it.
          strSql = @" exec T_SP_Deref " + arg_csid;
          //手册
          switch (arg_pdtype)
          {
              // Case "1" matches ImgType exactly and adds a handno match only when arg_handno is
              // non-empty; an arg_pdtype value not listed adds no filter at all.
              case "1":
                  if (!string.IsNullOrEmpty(arg_handno))
                  {
                      strSql += " and a.handno = '" + EscapeSqlText(arg_handno)+"'";
                  }
                  strSql +=" and a.ImgType='" + EscapeSqlText(Arg_pdno) + "'";
                  break;
              case "2":
                  // Padding both the column and the value with spaces makes like match a whole
                  // space-separated token: for a.MY_modelno "AB12 CD3", searching "CD3" tests '
                  // AB12 CD3 ' like '% CD3 %' and matches, while "CD" does not.
                  strSql += " and ' '+a.MY_modelno+' ' like '% " + EscapeSqlText(Arg_pdno) + " %' ";
                  break;
              case "3":
                  strSql += " and ' '+a.d75s01+' ' like '% " + EscapeSqlText(Arg_pdno) + " %' ";
                  break;
              case "4":
                  strSql +=" and ' '+a.d75s03+' ' like '% "+EscapeSqlText(Arg_pdno)+" %' ";
                  break;
              case "5":
                  strSql +=" and ' '+pdl.OrderNumber+' ' like '% "+EscapeSqlText(Arg_pdno)+" %' ";
                  break;
              case "<unreadable>":
                  strSql +="<unreadable>"+EscapeSqlText(Arg_pdno)+" %' ";
                  break;
          }
          // Appended after whichever filter was chosen, so the text ends this way in every case.
          strSql+=" set @whsname=''";
          // The whole text runs as one batch, and its table is returned as is.
          return BaseOp.GetDt(strSql);

      }
      /// <summary>
      /// Arg_FromRow is the picked product row and Arg_ToRow the detail row being filled; both must
      /// hold every column named below, or the indexer throws.
      /// </summary>
      public void SetItem(string arg_billtype, DataRow Arg_FromRow, DataRow Arg_ToRow)
      {
          //关联项次
          decimal itemNo = Arg_ToRow["d92i39"] == DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow["d92i39"]);
          // A null or zero item number defaults to 1; any other value is kept.
          if (itemNo == 0)
          {
              Arg_ToRow["d92i39"] = 1;
          }
          Arg_ToRow["d92q105"] = Arg_FromRow["d92q105"];
          Arg_ToRow["d92q38"] = Arg_FromRow["d92q38"];
          Arg_ToRow["d92q53"] = Arg_FromRow["d92q53"];
          //图号
          Arg_ToRow["d92q1"] = Arg_FromRow["d92q1"];
          //从图号带人参号
          Arg_ToRow["d92q05"] = Arg_FromRow["d92q1"];
          //产品名称 
          Arg_ToRow["d92q13"] = Arg_FromRow["d92q13"];
          //产品规格
          Arg_ToRow["d92q23"] = Arg_FromRow["d92q23"];
          //料件料号
          Arg_ToRow["d92q24"] = Arg_FromRow["d92q24"];
          //规格
          Arg_ToRow["d92q26"] = Arg_FromRow["d92q26"];
          Arg_ToRow["d92q28"] = Arg_FromRow["d92q28"];
          // Each quantity block only writes when the target's check column is null or zero, so
          // quantities already entered survive a re-pick. E.g. d92i22 = 0 and source d92i4 = 12
          // gives d92i4 = d92i22 = 12, while d92i22 = 5 leaves both untouched.
          decimal qtyI22 = Arg_ToRow["d92i22"] == DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow["d92i22"]);
          if (qtyI22 == 0)
          {
              Arg_ToRow["d92i4"] = Arg_FromRow["d92i4"];
              Arg_ToRow["d92i22"] = Arg_FromRow["d92i4"];
          }
          decimal qtyI18 = Arg_ToRow["d92i18"] == DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow["d92i18"]);
          if (qtyI18 == 0)
          {
              Arg_ToRow["d92i5"] = Arg_FromRow["d92i5"];
              //箱数
              Arg_ToRow["d92i18"] = Arg_FromRow["d92i5"];
          }
          decimal qtyI31 = Arg_ToRow["d92i31"] == DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow["d92i31"]);
          if (qtyI31 == 0)
          {
              Arg_ToRow["d92i30"] = Arg_FromRow["d92i30"];
              //箱数少数位
              Arg_ToRow["d92i31"] = Arg_FromRow["d92i30"];
          }
          Arg_ToRow["d92q130"] = Arg_FromRow["d92q130"];
          //gas成份标示
          Arg_ToRow["d92q31"] = Arg_FromRow["d92q31"];
          // Here the check and the source share one column, d92i50, and the copy also goes to
          // d92i52.
          decimal qtyI50 = Arg_ToRow["d92i50"] == DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow["d92i50"]);
          if (qtyI50 == 0)
          {
              Arg_ToRow["d92i50"] = Arg_FromRow["d92i50"];
              Arg_ToRow["d92i52"] = Arg_FromRow["d92i50"];
          }
          Arg_ToRow["d92q135"] = Arg_FromRow["d92q135"];
          Arg_ToRow["d92q41"] = Arg_FromRow["d92q41"];
          Arg_ToRow["d92q123"] = Arg_FromRow["d92q123"];
          Arg_ToRow["d92q217"] = Arg_FromRow["d92q217"];
          Arg_ToRow["d92q6"] = Arg_FromRow["d92q6"];
          Arg_ToRow["d92q17"] = Arg_FromRow["d92q17"];
          Arg_ToRow["d92q18"] = Arg_FromRow["d92q18"];
          Arg_ToRow["d92q212"] = Arg_FromRow["d92q212"];
          Arg_ToRow["d92q189"] = Arg_FromRow["d92q189"];
          Arg_ToRow["d92q191"] = Arg_FromRow["d92q191"];
          //箱外一唛
          Arg_ToRow["CasePart"] = Arg_FromRow["CasePart"];
          // These two fields get fixed text instead of source values.
          Arg_ToRow["d92q75"] = "<unreadable>";
          Arg_ToRow["d92q216"] = "<unreadable>";
          Arg_ToRow["d92q15"] = Arg_FromRow["d92q15"];
          Arg_ToRow["d92q183"] = Arg_FromRow["d92q183"];
          // DBNull becomes an empty string through ToString; longer text is cut to its first 20
          // characters, so a 25-character colour keeps characters 0 to 19.
          string color = Arg_FromRow["Gcolor"].ToString();
          if (color.Length > 20)
          {
              color = color.Substring(0, 20);
          }
          Arg_ToRow["d92q19"] = color;
          // Called last so it sees every field copied above.
          LogicComput(Arg_ToRow);
      }
      /// <summary>
      /// Matches the row's d92q1 against d55q1 in the view and uses only the first result row.
      /// </summary>
      public void StorageQty(DataRow arg_row)
      {
          DataTable dtSource = null;
          string name = arg_row["d92q1"].ToString();
          string strSql = @"Select * from v_storageqty where d55q1='" + EscapeSqlText(name) + "'";
          dtSource = BaseOp.GetDt(strSql);
          // A newly added column holds DBNull in rows already loaded, so each quantity read below
          // comes out as 0; a view column with the same name would make Add throw.
          dtSource.Columns.Add("d92i31", Type.GetType("System.Decimal"), "");
          dtSource.Columns.Add("d92i22", Type.GetType("System.Decimal"), "");
          dtSource.Columns.Add("d92i18", Type.GetType("System.Decimal"), "");
          dtSource.Columns.Add("d92i52", Type.GetType("System.Decimal"), "");
          dtSource.Columns.Add("d92i62", Type.GetType("System.Decimal"), "");
          dtSource.Columns.Add("d92i70", Type.GetType("System.Decimal"), "");
          if (dtSource.Rows.Count > 0)
          {
              decimal qtyI22 = dtSource.Rows[0]["d92i22"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i22"]);
              decimal qtyI18 = dtSource.Rows[0]["d92i18"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i18"]);
              decimal qtyI31 = dtSource.Rows[0]["d92i31"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i31"]);
              decimal qtyI52 = dtSource.Rows[0]["d92i52"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i52"]);
              decimal qtyI62 = dtSource.Rows[0]["d92i62"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i62"]);
              decimal qtyI70 = dtSource.Rows[0]["d92i70"] == DBNull.Value ? 0 : Convert.ToDecimal(dtSource.Rows[0]["d92i70"]);
              // d92i39 takes d55q6 from the view; quantities are stored as formatted text with six
              // decimals, except d92i52 with eight, e.g. 0 gives "0.00000000".
              arg_row["d92i39"] = dtSource.Rows[0]["d55q6"];
              arg_row["d92i31"] = qtyI31.ToString("f6");
              arg_row["d92i22"] = qtyI22.ToString("f6");
              arg_row["d92i18"] = qtyI18.ToString("f6");
              arg_row["d92i52"] = qtyI52.ToString("0.00000000");
              arg_row["d92i62"] = qtyI62.ToString("f6");
              arg_row["d92i70"] = qtyI70.ToString("f6");
          }
          else
          {
              // With no stock row, all seven fields are set to 0.
              arg_row["d92i39"] = 0;
              arg_row["d92i31"] = 0;
              arg_row["d92i22"] = 0;
              arg_row["d92i18"] = 0;
              arg_row["d92i52"] = 0;
              arg_row["d92i62"] = 0;
              arg_row["d92i70"] = 0;
          }
      }
      private static string EscapeSqlText(string arg_value)
      {
          // Doubles single quotes so it's becomes it''s inside a quoted literal; null becomes an
          // empty string.
          return arg_value == null ? "" : arg_value.Replace("'", "''");
      }

  }
}
