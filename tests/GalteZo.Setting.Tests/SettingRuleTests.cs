/*
 * Checks the rules the settings Logic classes keep in the database. A registered user saved twice
 * stays one row, and the default data screen keeps one row per company. Import and export settings
 * keep one default per company and store type or class, and a bad store type changes nothing.
 * Value reads one scalar by SQL, so every check compares strings such as "0", "1" or a count.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using GalteZo.Setting.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>The rules and error paths the settings jobs rest on.</summary>
    [Collection("server")]
    public class SettingRuleTests
    {
        static string Value(string sql)
        {
            // Trimmed so that the result compares equal to plain strings.
            return BaseOp.GetValue(sql).Trim();
        }

        [Fact]
        public void UserReg_InsertsThenUpdatesItsRow_AndAnswersMinusOneWhenTheServerRefuses()
        {
            OparateUser logic = new OparateUser();
            // InsertRow(0) yields a new row with userregid set. IsExist counts users with that
            // number: 0 before the first save and 1 after it.
            DataSet set = logic.InsertRow(0);
            DataRow row = set.Tables[0].Rows[0];
            long id = Convert.ToInt64(row["userregid"]);
            row["UserNO"] = "reg" + id;
            row["UserPwd"] = "p1";
            Assert.Equal(0, logic.IsExist("reg" + id));
            Assert.Equal(1, logic.SaveData(set));
            Assert.Equal(1, logic.IsExist("reg" + id));

            // The second SaveData on the same set must update the row rather than add one: the
            // count stays 1 and tel changes.
            row["tel"] = "reg@example.com";
            Assert.Equal(1, logic.SaveData(set));
            Assert.Equal("1", Value("select count(*) from userreg where userregid=" + id));
            Assert.Equal("reg@example.com", Value("select tel from userreg where userregid=" + id));

            // Marking the row Added again makes SaveData insert a userregid that already exists.
            // The server refuses, and SaveData answers -1.
            row.SetAdded();
            Assert.Equal(-1, logic.SaveData(set));
        }

        [Fact]
        public void DefaultData_SecondSaveUpdatesTheCompanysOnlyRow()
        {
            // Two saves through two fresh forms. The second must update company orgid 1's row,
            // leaving one row with GoodsPlace B2.
            foreach (string mark in new[] { "A1", "B2" })
            {
                using (FrmDefaultData frm = new FrmDefaultData())
                {
                    frm.Show();
                    Field<TextBox>(frm, "GoodsPlace").Text = mark;
                    frm.ValidateChildren();
                    Click(frm, "Btn_Ok_Click");
                }
            }
            Assert.Equal("1", Value("select count(*) from defaultdata where orgid=1"));
            Assert.Equal("B2", Value("select GoodsPlace from defaultdata where orgid=1"));
        }

        [Fact]
        public void ImportDefault_IsOnePerCompanyAndStoreType_AndNeedsANumericStoreType()
        {
            OparateImport logic = new OparateImport();
            // Two imports of store type 7 and one of type 8, all for company 1.
            long first = SettingJobTests.NewImport(logic, 7);
            long second = SettingJobTests.NewImport(logic, 7);
            long other = SettingJobTests.NewImport(logic, 8);
            logic.Setdef("7", 1, first);
            logic.Setdef("8", 1, other);

            // Moving type 7's default to second clears first but leaves type 8's default on other.
            logic.Setdef("7", 1, second);
            Assert.Equal("0", Value("select ifcheck from import where importid=" + first));
            Assert.Equal("1", Value("select ifcheck from import where importid=" + second));
            Assert.Equal("1", Value("select ifcheck from import where importid=" + other));

            // With the non-numeric store type x7, Setdef and ClearDef both return 0 and leave
            // second as the default.
            Assert.Equal(0, logic.Setdef("x7", 1, first));
            Assert.Equal(0, logic.ClearDef("x7", 1));
            Assert.Equal("1", Value("select ifcheck from import where importid=" + second));

            // ClearDef clears the default of store type 7 only.
            logic.ClearDef("7", 1);
            Assert.Equal("0", Value("select ifcheck from import where importid=" + second));
        }

        [Fact]
        public void ExportDefault_MovesWithinTheCompanyAndClassOnly()
        {
            OparateExport logic = new OparateExport();
            long[] ids = new long[3];
            // Two rows of class in and one of class out, all created by user 90.
            string[] classes = { "in", "in", "out" };
            for (int i = 0; i < 3; i++)
            {
                DataSet set = logic.AddRow();
                // xmclass is not in AddRow's table, which Columns.Add would otherwise reject, so
                // it is added here.
                set.Tables[0].Columns.Add("xmclass");
                set.Tables[0].Rows[0]["xmclass"] = classes[i];
                set.Tables[0].Rows[0]["CreateUserID"] = 90;
                ids[i] = Convert.ToInt64(set.Tables[0].Rows[0]["BAYEXPORTID"]);
                SettingJobTests.Store(set.Tables[0], "BAYEXPORT_T", "BAYEXPORTID");
            }

            // New rows start with DEFFLAG 1, as ids[2] shows. Setdef for class in and user 90
            // keeps it on ids[1] only and clears ids[0].
            Assert.True(logic.Setdef("in", 90, ids[1]) > 0);
            Assert.Equal("0", Value("select DEFFLAG from BAYEXPORT_T where BAYEXPORTID=" + ids[0]));
            Assert.Equal("1", Value("select DEFFLAG from BAYEXPORT_T where BAYEXPORTID=" + ids[1]));
            Assert.Equal("1", Value("select DEFFLAG from BAYEXPORT_T where BAYEXPORTID=" + ids[2]));

            // ClearDef for class in clears ids[1] but leaves the out row's flag.
            logic.ClearDef("in", 90);
            Assert.Equal("0", Value("select DEFFLAG from BAYEXPORT_T where BAYEXPORTID=" + ids[1]));
            Assert.Equal("1", Value("select DEFFLAG from BAYEXPORT_T where BAYEXPORTID=" + ids[2]));
        }
    }
}
