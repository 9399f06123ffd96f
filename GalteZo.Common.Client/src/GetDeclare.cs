/*
 * Looks up declaration details for an HS code and records declaration memos through BaseOp.
 * DataContent first reads a cached fmc_codets row; if none exists it posts the code to an online
 * service, parses the returned HTML table into the shared result row, and saves a copy to
 * fmc_declarememo. GetDeclareItem always takes the online path and skips the save. The single
 * dtResult table is emptied and refilled on each lookup, so every caller gets the same instance
 * back. The remaining methods build SQL for memo history, blank memo rows, single memos and a
 * per-task summary string.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.Office;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Web.Services.Protocols;
using xlns = Microsoft.Office.Interop.Excel;
using oobj = System.Reflection.Missing;
using Excel = Microsoft.Office.Interop.Excel; //EXCEL的COM组件命名空间
using System.Drawing.Imaging;
using System.Timers;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// Instances are stateful: the two lookup methods overwrite dtResult, so results should be
    /// copied before the next lookup on the same object.
    /// </summary>
    public class GetDeclare
    {
        /// <summary>
        /// Holds at most one row after a lookup; both lookup methods clear it first and return this
        /// same table instance.
        /// </summary>
        DataTable dtResult;
        /// <summary>
        /// Declares fifteen columns added by name only, so each is string-typed; both lookups and
        /// the save in DataContent rely on these exact names.
        /// </summary>
        public GetDeclare()
        { 
            dtResult=new DataTable("申报单值");
            dtResult.Columns.Add("codets");
            dtResult.Columns.Add("gname");
            dtResult.Columns.Add("goodsmodel");
            dtResult.Columns.Add("goodsbrand");
            dtResult.Columns.Add("element");
            dtResult.Columns.Add("goodingredients");
            dtResult.Columns.Add("txtdgno");
            dtResult.Columns.Add("orderno");
            dtResult.Columns.Add("funcattr");
            dtResult.Columns.Add("iuname");

            dtResult.Columns.Add("country");
            dtResult.Columns.Add("country2");
            dtResult.Columns.Add("spec");
            dtResult.Columns.Add("manufactory");
            dtResult.Columns.Add("ciqno");   
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example a'b
        /// becomes a''b, and null becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Posts a form to the given URL and returns the raw response text; the HS code is appended
        /// to the body as passed. Any failure is swallowed and yields an empty string, which the
        /// callers' parsing then turns into a null result.
        /// </summary>
        string GetPostContent(string strUrl,string hsCode)
        {
            string strResult = string.Empty;
            try
            {
                string postData = "reg_name=TEST&reg_tax_no=TEST&ent_name=TEST&hscode=" + hsCode + "&key=YOUR_API_KEY&digital_sign=";
                byte[] requestData = Encoding.GetEncoding("utf-8").GetBytes(postData);

                WebRequest wReq = WebRequest.Create(strUrl);
                wReq.Method = "POST";
                wReq.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the UTF-8 byte count, not the character count, or the
                // request body is cut off or rejected.
                wReq.ContentLength = requestData.Length;

                using (Stream s = wReq.GetRequestStream())
                {
                    s.Write(requestData, 0, requestData.Length);
                    s.Close();
                }

                WebResponse wRes = wReq.GetResponse();
                using (StreamReader sRead = new StreamReader(wRes.GetResponseStream(), Encoding.GetEncoding("utf-8")))
                {
                    strResult = sRead.ReadToEnd();
                    sRead.Close();
                }
            }
            catch
            { }
            return strResult;
        }

        /// <summary>
        /// Same request as the private overload but to a fixed endpoint and with a different
        /// trailing form field; also returns an empty string on any error.
        /// </summary>
        public string GetPostContent(string hsCode)
        {
            string strResult = string.Empty;
            try
            {
                string postData = "reg_name=TEST&reg_tax_no=TEST&ent_name=TEST&hscode=" + hsCode + "&mixed_id=YOUR_MIXED_ID";
                byte[] requestData = Encoding.GetEncoding("utf-8").GetBytes(postData);

                WebRequest wReq = WebRequest.Create("http://www.eportdata.com/data/export");
                wReq.Method = "POST";
                wReq.ContentType = "application/x-www-form-urlencoded";
                wReq.ContentLength = requestData.Length;

                using (Stream s = wReq.GetRequestStream())
                {
                    s.Write(requestData, 0, requestData.Length);
                    s.Close();
                }

                WebResponse wRes = wReq.GetResponse();
                using (StreamReader sRead = new StreamReader(wRes.GetResponseStream(), Encoding.GetEncoding("utf-8")))
                {
                    strResult = sRead.ReadToEnd();
                    sRead.Close();
                }
            }
            catch
            { }
            return strResult;
        }

        /// <summary>
        /// 电子口岸
        /// </summary>
        /// <param name="hsCode"></param>
        /// <returns></returns>
        public DataTable DataContent(string hsCode)
        {
            DataTable dt;
            try
            {
                // Only rows with non-null codestext count as cached; a matching code with null
                // codestext falls through to the online branch.
                dt = BaseOp.GetDt("select * from fmc_codets where codets='" + SqlEscape(hsCode) + "' and codestext is not null");
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is copied, even if the query returns several.
                    dtResult.Rows.Clear();
                    DataRow dw = dtResult.NewRow();
                    dw["codets"] = dt.Rows[0]["codets"];
                    dw["gname"] = dt.Rows[0]["gname"];
                    dw["goodsmodel"] = dt.Rows[0]["goodsmodel"];
                    dw["goodsbrand"] = dt.Rows[0]["goodsbrand"];
                    dw["element"] = dt.Rows[0]["element"];
                    dw["goodingredients"] = dt.Rows[0]["goodingredients"];
                    dw["txtdgno"]=dt.Rows[0]["txtdgno"];
                    dw["orderno"]=dt.Rows[0]["orderno"];
                    dw["funcattr"] = dt.Rows[0]["funcattr"];
                    dw["iuname"] = dt.Rows[0]["iuname"];

                    dw["country"] = dt.Rows[0]["country"];
                    dw["country2"] = dt.Rows[0]["country2"];
                    dw["spec"] = dt.Rows[0]["spec"];
                    dw["manufactory"] = dt.Rows[0]["manufactory"];
                    // The cache query result is not read for ciqno, so a cached hit always returns
                    // it empty.
                    dw["ciqno"] = "";
                    dtResult.Rows.Add(dw);
                }
                else
                {
                    string strContent=GetPostContent("http://www.eportdata.com/data/export", hsCode);
                    // The result table is reused across calls, so it is emptied before the online
                    // row is added; the cached branch clears it the same way.
                    dtResult.Rows.Clear();
                    DataRow dw = dtResult.NewRow();
                    // These replacements strip wrapper markup so that splitting on closing cell
                    // tags yields one entry per label or value; uppercase </TD> is normalised
                    // first so the split catches it too.
                    strContent = strContent.Replace("<table border=1 cellspacing=1 cellpadding=1 width='95%' align ='center'>", "");
                    strContent = strContent.Replace("</TD>", "</td>");
                    strContent = strContent.Replace("<td colspan='2'>", "").Replace("</table>", "").Replace("<td align='left' colspan='3'>", "");
                    strContent = strContent.Replace("<tr><td width='109' >", "");
                    // RemoveEmptyEntries drops blanks between adjacent closing tags, which keeps
                    // the value positions stable. An empty response produces no entries, so res[0]
                    // throws and the method returns null.
                    string[] res = strContent.Split(new string[] { "</th>", "</td>" }, StringSplitOptions.RemoveEmptyEntries);
                    // The lazy pattern removes each tag separately, so "<td><b>8471</b>" becomes
                    // "8471" instead of the whole span being removed.
                    Regex re = new Regex("<.*?>", RegexOptions.IgnoreCase);
                    // Entries alternate label and value, so only the odd indexes 1 to 29 are
                    // stored. A response with fewer than 30 entries throws at res[i] and the
                    // method returns null.
                    for (int i = 0; i < 30; i++)
                    {
                        string str = re.Replace(res[i], "");
                        switch (i)
                        {
                            case 1: dw["codets"] = str; break;
                            case 3: dw["gname"] = str; break;
                            case 5: dw["goodsmodel"] = str; break;
                            case 7: dw["goodsbrand"] = str; break;
                            case 9: dw["element"] = str; break;
                            case 11: dw["goodingredients"] = str; break;
                            case 13: dw["txtdgno"] = str; break;
                            case 15: dw["orderno"] = str; break;
                            case 17: dw["funcattr"] = str; break;
                            case 19: dw["iuname"] = str; break;

                            case 21: dw["country"] = str; break;
                            case 23: dw["country2"] = str; break;
                            case 25: dw["spec"] = str; break;
                            case 27: dw["manufactory"] = str; break;
                            case 29: dw["ciqno"] = str; break;
                            default:
                                break;
                        }
                    }
                    dtResult.Rows.Add(dw);
                    // The new memo row is created from dt, the empty result of the cache query, so
                    // it uses that table's column schema.
                    DataRow row = dt.NewRow();
                    // Gets a fresh key for fmc_declarememo before the row is filled; the same key
                    // name is passed to SaveData below.
                    long tableId = BaseOp.GetTableId("fmc_declarememo");
                    row["declarememoid"] = tableId;
                    row["adduser"] = 1;
                    row["moduleid"] = "fmc_codets";
                    row["codets"] = dw["codets"];
                    row["gname"] = dw["gname"];
                    row["goodsmodel"] = dw["goodsmodel"];
                    row["goodsbrand"] = dw["goodsbrand"];
                    row["element"] = dw["element"];
                    row["goodingredients"] = dw["goodingredients"];
                    row["txtdgno"] = dw["txtdgno"];
                    row["orderno"] = dw["orderno"];
                    row["funcattr"] = dw["funcattr"];
                    row["iuname"] = dw["iuname"];

                    row["country"] = dw["country"];
                    row["country2"] = dw["country2"];
                    row["spec"] = dw["spec"];
                    row["manufactory"] = dw["manufactory"];
                    dt.Rows.Add(row);
                    // Only the online branch writes to the database, and only after parsing
                    // succeeded; an exception here still returns null even though dtResult was
                    // already filled.
                    BaseOp.SaveData(dt, "fmc_declarememo", "declarememoid");

                }
                return dtResult;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// 去电子口岸查
        /// </summary>
        /// <param name="hsCode"></param>
        /// <returns></returns>
        public DataTable GetDeclareItem(string hsCode)
        {
            try
            {
                String strContent = GetPostContent("http://www.eportdata.com/data/export", hsCode);
                dtResult.Rows.Clear();
                DataRow dw = dtResult.NewRow();
                strContent = strContent.Replace("<table border=1 cellspacing=1 cellpadding=1 width='95%' align ='center'>", "");
                strContent = strContent.Replace("</TD>", "</td>");
                strContent = strContent.Replace("<td colspan='2'>", "").Replace("</table>", "").Replace("<td align='left' colspan='3'>", "");
                strContent = strContent.Replace("<tr><td width='109' >", "");
                string[] res = strContent.Split(new string[] { "</th>", "</td>" }, StringSplitOptions.RemoveEmptyEntries);
                Regex re = new Regex("<.*?>", RegexOptions.IgnoreCase);
                for (int i = 0; i < 30; i++)
                {
                    string str = re.Replace(res[i], "");
                    switch (i)
                    {
                        case 1: dw["codets"] = str; break;
                        case 3: dw["gname"] = str; break;
                        case 5: dw["goodsmodel"] = str; break;
                        case 7: dw["goodsbrand"] = str; break;
                        case 9: dw["element"] = str; break;
                        case 11: dw["goodingredients"] = str; break;
                        case 13: dw["txtdgno"] = str; break;
                        case 15: dw["orderno"] = str; break;
                        case 17: dw["funcattr"] = str; break;
                        case 19: dw["iuname"] = str; break;

                        case 21: dw["country"] = str; break;
                        case 23: dw["country2"] = str; break;
                        case 25: dw["spec"] = str; break;
                        case 27: dw["manufactory"] = str; break;
                        case 29: dw["ciqno"] = str; break;
                        default:
                            break;
                    }
                }
                dtResult.Rows.Add(dw);
                return dtResult;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// Returns memos that are not cancelled and not deleted, whose addtime is within three
        /// months of the database server's time, and whose declareno contains the argument. Newest
        /// ids come first.
        /// </summary>
        public DataTable GetHistoryData( string arg_ciqno)
        {
            // The cut-off date is formatted as yyyy/MM/dd and compared as a quoted literal, so the
            // comparison depends on how the database converts that text for addtime.
            string sqlText = "select * from fmc_declarememo where (iscancel='0' or iscancel is null) and delstate='0' and addtime>'" + BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy/MM/dd") + "' and  declareno like '%" + SqlEscape(arg_ciqno) + "%'  order by declarememoid desc";
            return BaseOp.GetDt(sqlText);
        }

        /// <summary>
        /// Builds one unsaved row with only its key and moduleid set; the caller must fill it in
        /// and save the returned table.
        /// </summary>
        public DataTable InsertRow()
        {
            // The always-false filter returns no rows but still brings back the full column schema
            // of fmc_declarememo for NewRow.
            string sqlText = "select * from fmc_declarememo where 1=0";
            DataSet dsInsert = BaseOp.GetDs(sqlText);


            // Requesting the id may use up a key even if the caller never saves the row.
            long lATId = BaseOp.GetTableId("fmc_declarememo");
            

            DataRow drAdd = dsInsert.Tables[0].NewRow();

            drAdd["declarememoid"] = lATId;
            drAdd["moduleid"] = "fmc_codets";
            dsInsert.Tables[0].Rows.Add(drAdd);
            return dsInsert.Tables[0];

        }
        /// <summary>
        /// Returns an empty table, not null, when no memo has that id; the id is compared as a
        /// quoted string.
        /// </summary>
        public DataTable RetrieveRow(string arg_Declarememoid )
        {
            string sqlText = "select * from fmc_declarememo where declarememoid='" + SqlEscape(arg_Declarememoid) + "'";
            DataSet dsRetrieve = BaseOp.GetDs(sqlText);
            return dsRetrieve.Tables[0];
        }
        /// <summary>
        /// Counts distinct moduleid[codets] pairs and sums qty over the non-cancelled, non-deleted
        /// declaration tasks with this task code, joining both into one string; for example 3 pairs
        /// and a total of 120 give "3种型号，共120件".
        /// </summary>
        public string GetPdDesrible(string arg_ciqno)
        {
            // The with(nolock) hints read without taking shared locks, so the summary can include
            // uncommitted changes.
            return BaseOp.GetValue("select  CONCAT(count( DISTINCT CONCAT(fmc_codets.moduleid,'[',fmc_codets.codets,']')),'种型号，共',sum( fmc_declarecodets.qty),'件') " +
                "from  fmc_declarecodets with(nolock) inner join fmc_codets with(nolock) on fmc_declarecodets.fmc_codetsid=fmc_codets.fmc_codetsid where  fmc_declarecodets.fmc_declaretaskid in(select fmc_declaretask.fmc_declaretaskid from fmc_declaretask" +
            "  where fmc_declaretask.taskcode='" + SqlEscape(arg_ciqno) + "' and ( fmc_declaretask.iscancel!='1' or  fmc_declaretask.iscancel is null ) and  fmc_declaretask.delstate='0')");
        }
    }
}
