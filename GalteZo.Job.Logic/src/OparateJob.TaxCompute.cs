/*
 * Computes each line's contract price and consumption and value-added tax for one store's export
 * declaration, and provides three small queries on the same store data. ComputeTax always reads
 * the charge fields from the first export row in tbsub, so every line shares them. It converts
 * freight, insurance and miscellaneous charges through BaseOp exchange rates and spreads them over
 * each line in the ratio Quat/FOB. It then takes rates from GetTaxRate and saves all tbtmpTaxRate
 * changes in one BaseOp.SaveData call. isExportTax counts the same tbsub rows that ComputeTax
 * reads its first row from.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GalteZo.Job.Logic
{
    public partial class OparateJob
    {
        /// <summary>
        /// Only tbtmpTaxRate rows whose ContractTaxPrice is null or zero are recomputed. Results
        /// are written into dt1, mostly as strings rounded to two decimals, and nothing is saved
        /// until the loop ends.
        /// </summary>
        public void ComputeTax(long arg_storeid)
        {
            DataTable dt = BaseOp.GetDt("select * from tbsub where align='出口' and  storeid=" + arg_storeid.ToString());//报关明细
            DataTable dt1 = BaseOp.GetDt("select * from tbtmpTaxRate where storeid=" + arg_storeid.ToString() + " and isnull(ContractTaxPrice,0)=0");

            //FOB，运费，保费来源于发票
            try
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {

                    string Licomid = dt.Rows[0]["Licomid"].ToString();//报关公司

                    decimal FOB = dt.Rows[0]["fob"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt.Rows[0]["fob"]);//FOB

                    decimal rate = dt.Rows[0]["rate"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt.Rows[0]["rate"]);//外币金额


                    decimal Quat = dt1.Rows[i]["Quat"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt1.Rows[i]["Quat"]);//数量

                    string ZfMark = dt.Rows[0]["ZfMark"] == System.DBNull.Value ? "" : dt.Rows[0]["ZfMark"].ToString();//杂费标记

                    string ZfCurrency = dt.Rows[0]["ZfCurrency"] == System.DBNull.Value ? "" : dt.Rows[0]["ZfCurrency"].ToString();//杂费币种

                    if (ZfCurrency == "") { ZfCurrency = BaseOp.ReturnChineseCur(Licomid); }//如果币种为 空，默认币种为 报关公司本位币

                    decimal Zf = dt.Rows[0]["Zf"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt.Rows[0]["Zf"]);//杂费

                    // The rate is looked up for the currency chosen just above, which becomes the
                    // company's own currency when the field is blank.
                    decimal ZcurRate = System.Convert.ToDecimal(BaseOp.QpZwExchangerate(ZfCurrency));//杂费汇率

                    string YunCurrency = dt.Rows[0]["YunCurrency"] == System.DBNull.Value ? "" : dt.Rows[0]["YunCurrency"].ToString();//运费币种

                    if (YunCurrency == "") { YunCurrency = BaseOp.ReturnChineseCur(Licomid); }//如果币种为 空，默认币种为 报关公司本位币

                    decimal Yun = dt.Rows[0]["Yun"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt.Rows[0]["Yun"]);//运费

                    decimal YcurRate = System.Convert.ToDecimal(BaseOp.QpZwExchangerate(YunCurrency));//运费汇率

                    string BfCurrency = dt.Rows[0]["BfCurrency"] == System.DBNull.Value ? "" : dt.Rows[0]["BfCurrency"].ToString();//保费币种

                    if (BfCurrency == "") { BfCurrency = BaseOp.ReturnChineseCur(Licomid); }//如果币种为 空，默认币种为 报关公司本位币

                    decimal Bf = dt.Rows[0]["Bf"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt.Rows[0]["Bf"]);

                    decimal BcurRate = System.Convert.ToDecimal(BaseOp.QpZwExchangerate(BfCurrency));//保费汇率

                    string CiqHsCode = dt1.Rows[i]["CiqHsCode"] == System.DBNull.Value ? "" : dt1.Rows[i]["CiqHsCode"].ToString();//HS编码

                    string TransRate = dt1.Rows[i]["TransRate"] == System.DBNull.Value ? "" : dt1.Rows[i]["TransRate"].ToString();//HS编码后4位

                    // A line is left untouched when FOB is zero or negative: no price or tax
                    // column is written for it.
                    if (FOB > 0)//FOB>0  如果FOB=0 除数为零。
                    {
                        // Each part is rounded to a whole number by ToString("0") and then parsed.
                        // Example: Quat 10 and rate 12.5 give Sum1 125; Yun 100, YcurRate 7, Quat
                        // 10 and FOB 1000 give Sum2 7.
                        int Sum1 = int.Parse((Quat * rate).ToString("0"));

                        int Sum2 = int.Parse((Yun * YcurRate * Quat / FOB).ToString("0"));

                        int Sum3 = int.Parse((Bf * BcurRate * Quat / FOB).ToString("0"));
                        // Sum4 stays 0 for any ZfMark other than "1" or "3".
                        int Sum4 = 0;
                        if (ZfMark == "1")//杂费按比率
                        {
                            // Example: with Sum1 125, Sum2 7, Sum3 0 and Zf 2, the result is 132 ×
                            // 2 / 100 = 2.64, which rounds to 3.
                            Sum4 = int.Parse(((Sum1 + Sum2 + Sum3) * Zf / 100).ToString("0"));

                        }
                        if (ZfMark == "3")//杂费按总价
                        {
                            Sum4 = int.Parse((Zf * ZcurRate * Quat / FOB).ToString("0"));
                        }

                        int Sum5 = Sum1 + Sum2 + Sum3 + Sum4;

                        // A total of zero or less keeps the row's existing ContractPrice, and the
                        // tax steps below use that value.
                        if (Sum5 > 0)
                        {
                            dt1.Rows[i]["ContractPrice"] = Sum5;
                        }
                        else
                        {
                            Sum5 = dt1.Rows[i]["ContractPrice"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dt1.Rows[i]["ContractPrice"]);
                        }


                        // The rate key joins CiqHsCode and TransRate. With no match, no tax column
                        // is written, though ContractPrice may already have been set.
                        DataTable dtRate = GetTaxRate(CiqHsCode + TransRate);

                        if (dtRate.Rows.Count > 0)
                        {
                            decimal BuiltRate = System.Convert.ToDecimal(dtRate.Rows[0]["BuiltRate"]);//消费税税率
                            decimal Coef = System.Convert.ToDecimal(dtRate.Rows[0]["Coef"]);//消费税系数
                            decimal ValueRate = System.Convert.ToDecimal(dtRate.Rows[0]["ValueRate"]);//增值税税率

                            decimal Sum00 = System.Convert.ToDecimal(Sum5 * BuiltRate);//消费税税金
                            // As with Sum5, a zero result keeps the stored BuiltTaxPrice. A
                            // positive result is rounded before later sums use it.
                            if (Sum00 > 0)
                            {
                                dt1.Rows[i]["BuiltTaxPrice"] = Sum00.ToString("0.00");
                                Sum00 = decimal.Parse(Sum00.ToString("0.00"));
                            }
                            else
                            {
                                Sum00 = dt1.Rows[i]["BuiltTaxPrice"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt1.Rows[i]["BuiltTaxPrice"]);//消费税税金
                            }



                            // Grosses up by Coef. Example: Sum5 1000, Sum00 0 and Coef 0.1 give
                            // 1000 × 0.1 / 0.9 = 111.11.
                            decimal Sum6 = (Sum5 + Sum00) * Coef / (1 - Coef);//关注点  消费税计算依据Sum5+Sum00;
                            if (Sum6 > 0)
                            {
                                dt1.Rows[i]["BuiltPriceTaxPrice"] = Sum6.ToString("0.00");
                                Sum6 = decimal.Parse(Sum6.ToString("0.00"));
                            }
                            else
                            {
                                Sum6 = dt1.Rows[i]["BuiltPriceTaxPrice"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt1.Rows[i]["BuiltPriceTaxPrice"]);
                            }

                            // OtherTaxPrice is never computed here; it is only read from the row
                            // and rounded to two decimals.
                            decimal Sum6x = dt1.Rows[i]["OtherTaxPrice"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dt1.Rows[i]["OtherTaxPrice"]);


                            Sum6x = (decimal.Parse(Sum6x.ToString("0.00")));  //关注                   


                            // Example: (1000 + 0 + 111.11 + 0) × 0.13 = 144.4443, stored as
                            // "144.44".
                            decimal Sum7 = (Sum5 + Sum00 + Sum6 + Sum6x) * ValueRate;
                            dt1.Rows[i]["VatTaxPrice"] = Sum7.ToString("0.00");
                        }
                    }
                }
                // AcceptChanges runs only when SaveData returns a positive count, so a zero result
                // leaves dt1's changes pending.
                int k = BaseOp.SaveData(dt1, "1=2", "select top 0 * from tbtmpTaxRate");

                if (k > 0)
                {
                    dt1.AcceptChanges();

                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }


        }

        public DataTable GetYunF(string arg_dw)
        {
            // A null code becomes empty, and each single quote is doubled so it stays inside the
            // SQL literal. Only rows with fftype 'Q' are returned, under Chinese column aliases.
            string sql =
                @"select FName as '运费',FCash as '金额',FRate as '币制' from vicosammbank 
                 where Averdepid='" + (arg_dw ?? "").Replace("'", "''") + "' and fftype='Q' ";
            return BaseOp.GetDt(sql);
        }

        public int UpdateDelayDays(int days, string storeid)
        {
            // The two updates run as one batch. The first sets delaydays; the second sets
            // DocDlTime to declDate, or today when declDate is null, plus days, formatted by style
            // 120. It skips stores whose DocDlTime is earlier than DocSyncDlTime.
            string sql =
                @"update tbtmpdelay set delaydays={0} where storeid='{1}'
                    update tbtmpdelay set DocDlTime=convert(char(10),dateadd(dd,{0},isnull(declDate,getdate())),120) 
                        where storeid='{1}' and storeid not in
                          (select storeid from tbtmpDelay where isnull(DocDlTime,'')<isnull(DocSyncDlTime,'')) ";


            // {0} is inserted as a bare number and {1} inside quotes, with single quotes doubled.
            sql = string.Format(sql, days, (storeid ?? "").Replace("'", "''"));
            return BaseOp.ExcStr(sql);
        }


        public int isExportTax(long arg_storeid)
        {
            string sql = @"select count(*) from tbsub where align='出口' and  storeid={0}";

            sql = string.Format(sql, arg_storeid);

            // A nonzero count means the store has export rows, which ComputeTax needs because it
            // reads the first one.
            return int.Parse(BaseOp.GetValue(sql));



        }

    } 

      

    
}
