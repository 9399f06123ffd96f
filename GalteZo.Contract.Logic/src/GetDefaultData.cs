/*
 * Supplies preset values for new contract and undertaking rows from XML files kept in an XMLFiles
 * folder beside the program. Each public method first calls IniData with the bill type. IniData
 * picks the file, swaps in a new empty table and fills it when the file is present. The method
 * then returns early if no row was read, and otherwise switches on the same bill type string.
 * GetMainData copies header presets column by column, sometimes into a target column with another
 * name, and for the quotation and work order types it adds codes looked up by hand number through
 * SelectCs.Returnhandno. GetPdData copies line presets for four of the types, GetData returns one
 * preset as text, and string switch matching is exact and case-sensitive, so a bill type spelled
 * differently matches no case anywhere.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Contract.Logic
{
    /// <summary>
    /// Fills new contract and undertaking rows from per-bill-type XML defaults files. All three
    /// public methods reload the file on each call and read only the first row of the shared table.
    /// </summary>
    public class GetDefaultData
    {
        /// <summary>
        /// Holds the rows read from the defaults files. It is replaced with an empty table before
        /// each load.
        /// </summary>
        private DataTable Defaulttable;

        /// <summary>
        /// The table is created here as well as in IniData, so the field is never null between
        /// construction and the first public call, even though every public method replaces it
        /// before reading it.
        /// </summary>
        public GetDefaultData()
        {
            Defaulttable = new DataTable();
        }

        /// <summary>
        /// 获取主表默认值
        /// </summary>
        /// <param name="arg_row"></param>
        public void GetMainData( string arg_billtype ,  DataRow arg_row )
        {
            // The file must be loaded before the row count check below, because that check reads
            // what the load left in the table.
            IniData(arg_billtype);

            // Only the two hand number cases assign this variable; for every other bill type it
            // keeps its initial empty string and is not read again.
            string varBcode = "";
            // With no preset row there is nothing to copy, and the target row is left as it was.
            if (Defaulttable.Rows.Count == 0)
            {
                // This guard must stay ahead of the switch, because each case indexes Rows[0]
                // directly, and that index throws on a table with no rows, for example when the
                // defaults file for the type is absent.
                return;
            }

            // Each case copies a preset only when its text is non-empty. DBNull gives an empty
            // string from ToString, so null presets never overwrite values already in the row. A
            // column name missing from the loaded table throws when it is indexed, so every file
            // must define each column its case reads.
            switch (arg_billtype)
            {
                // Besides same-named columns, this case copies four presets into target columns
                // with other names: v_assist to v_contractor, v_assistid to v_contractorid,
                // v_abbrname to v_projectname and v_customeinvoice to v_customcontractnum. So the
                // defaults table needs the source names, and the target row needs the target
                // names, or the indexer throws.
                case "undertaking":
                    // The test is on text length, not on value. A stored 0 gives "0", which has
                    // length 1 and is copied, so only an empty or DBNull preset is skipped.
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_emaid"].ToString().Length > 0)
                        arg_row["v_emaid"] = Defaulttable.Rows[0]["v_emaid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    // In this type the assist pair from the file fills the contractor pair of the
                    // row, while the undertakingl case sends the same two presets to the digest
                    // pair.
                    if (Defaulttable.Rows[0]["v_assist"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_assist"];
                    if (Defaulttable.Rows[0]["v_assistid"].ToString().Length > 0)
                        arg_row["v_contractorid"] = Defaulttable.Rows[0]["v_assistid"];
                    // The short name preset lands in the project name column, so a new row of this
                    // type starts with that name unless the preset is empty.
                    if (Defaulttable.Rows[0]["v_abbrname"].ToString().Length > 0)
                        arg_row["v_projectname"] = Defaulttable.Rows[0]["v_abbrname"];
                    if (Defaulttable.Rows[0]["v_customeinvoice"].ToString().Length > 0)
                        arg_row["v_customcontractnum"] = Defaulttable.Rows[0]["v_customeinvoice"];
                    // Tenant id and tenant name are tested and copied separately, so a file with
                    // only the id set leaves the name in the row as it was.
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    // Department, liaison, pay rate and currency each come as an id and name pair,
                    // and every half is checked on its own. Example: v_departmentid "D2" with an
                    // empty v_department sets only the id.
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_department"].ToString().Length > 0)
                        arg_row["v_department"] = Defaulttable.Rows[0]["v_department"];
                    if (Defaulttable.Rows[0]["v_liaisonid"].ToString().Length > 0)
                        arg_row["v_liaisonid"] = Defaulttable.Rows[0]["v_liaisonid"];
                    if (Defaulttable.Rows[0]["v_liaison"].ToString().Length > 0)
                        arg_row["v_liaison"] = Defaulttable.Rows[0]["v_liaison"];
                    // The pay rate id is written here and the pay rate value further down; they
                    // come from two separate preset columns.
                    if (Defaulttable.Rows[0]["v_payrateid"].ToString().Length > 0)
                        arg_row["v_payrateid"] = Defaulttable.Rows[0]["v_payrateid"];
                    if (Defaulttable.Rows[0]["v_customeinvoice"].ToString().Length > 0)
                        arg_row["v_customcontractnum"] = Defaulttable.Rows[0]["v_customeinvoice"];
                    if (Defaulttable.Rows[0]["v_payrate"].ToString().Length > 0)
                        arg_row["v_payrate"] = Defaulttable.Rows[0]["v_payrate"];
                    // Currency id and currency name are the last presets this case copies, and
                    // nothing in this case runs after them.
                    if (Defaulttable.Rows[0]["v_currencyid"].ToString().Length > 0)
                        arg_row["v_currencyid"] = Defaulttable.Rows[0]["v_currencyid"];
                    if (Defaulttable.Rows[0]["v_currency"].ToString().Length > 0)
                        arg_row["v_currency"] = Defaulttable.Rows[0]["v_currency"];
                    break;

                // Same column list as the undertaking case, except that the two assist presets go
                // to v_digest and v_digestid instead of the contractor columns.
                case "undertakingl":
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_emaid"].ToString().Length > 0)
                        arg_row["v_emaid"] = Defaulttable.Rows[0]["v_emaid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    // Here the assist name becomes the digest name; the row therefore needs
                    // v_digest and v_digestid columns, and no contractor column is written.
                    if (Defaulttable.Rows[0]["v_assist"].ToString().Length > 0)
                        arg_row["v_digest"] = Defaulttable.Rows[0]["v_assist"];
                    if (Defaulttable.Rows[0]["v_assistid"].ToString().Length > 0)
                        arg_row["v_digestid"] = Defaulttable.Rows[0]["v_assistid"];
                    // The project name, contract number, tenant, bank, department, liaison, pay
                    // rate and currency copies that follow match the undertaking case one for one.
                    if (Defaulttable.Rows[0]["v_abbrname"].ToString().Length > 0)
                        arg_row["v_projectname"] = Defaulttable.Rows[0]["v_abbrname"];
                    if (Defaulttable.Rows[0]["v_customeinvoice"].ToString().Length > 0)
                        arg_row["v_customcontractnum"] = Defaulttable.Rows[0]["v_customeinvoice"];
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_department"].ToString().Length > 0)
                        arg_row["v_department"] = Defaulttable.Rows[0]["v_department"];
                    if (Defaulttable.Rows[0]["v_liaisonid"].ToString().Length > 0)
                        arg_row["v_liaisonid"] = Defaulttable.Rows[0]["v_liaisonid"];
                    if (Defaulttable.Rows[0]["v_liaison"].ToString().Length > 0)
                        arg_row["v_liaison"] = Defaulttable.Rows[0]["v_liaison"];
                    if (Defaulttable.Rows[0]["v_payrateid"].ToString().Length > 0)
                        arg_row["v_payrateid"] = Defaulttable.Rows[0]["v_payrateid"];
                    if (Defaulttable.Rows[0]["v_customeinvoice"].ToString().Length > 0)
                        arg_row["v_customcontractnum"] = Defaulttable.Rows[0]["v_customeinvoice"];
                    if (Defaulttable.Rows[0]["v_payrate"].ToString().Length > 0)
                        arg_row["v_payrate"] = Defaulttable.Rows[0]["v_payrate"];
                    if (Defaulttable.Rows[0]["v_currencyid"].ToString().Length > 0)
                        arg_row["v_currencyid"] = Defaulttable.Rows[0]["v_currencyid"];
                    if (Defaulttable.Rows[0]["v_currency"].ToString().Length > 0)
                        arg_row["v_currency"] = Defaulttable.Rows[0]["v_currency"];
                    break;

                // Compared with the undertaking case, this type reads no assist, short name,
                // contract number, pay rate value or currency presets, and it reads v_exchangerate
                // instead, so its file must define that column.
                case "undertakingpl":
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_emaid"].ToString().Length > 0)
                        arg_row["v_emaid"] = Defaulttable.Rows[0]["v_emaid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    // The exchange rate is copied as the stored object, so its type comes from the
                    // file schema and must be accepted by the target column of the row.
                    if (Defaulttable.Rows[0]["v_exchangerate"].ToString().Length > 0)
                        arg_row["v_exchangerate"] = Defaulttable.Rows[0]["v_exchangerate"];
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_department"].ToString().Length > 0)
                        arg_row["v_department"] = Defaulttable.Rows[0]["v_department"];
                    if (Defaulttable.Rows[0]["v_liaisonid"].ToString().Length > 0)
                        arg_row["v_liaisonid"] = Defaulttable.Rows[0]["v_liaisonid"];
                    if (Defaulttable.Rows[0]["v_liaison"].ToString().Length > 0)
                        arg_row["v_liaison"] = Defaulttable.Rows[0]["v_liaison"];
                    // Only the pay rate id is copied for this type; the row keeps whatever pay
                    // rate value it already had.
                    if (Defaulttable.Rows[0]["v_payrateid"].ToString().Length > 0)
                        arg_row["v_payrateid"] = Defaulttable.Rows[0]["v_payrateid"];
                    break;

                // This case reads the same columns as the undertakingpl case and writes them to
                // the same target columns, but it loads its own file, undertakingfo.xml.
                case "undertakingfo":
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_emaid"].ToString().Length > 0)
                        arg_row["v_emaid"] = Defaulttable.Rows[0]["v_emaid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    // As in the pl case, the exchange rate preset is written as stored, with no
                    // conversion.
                    if (Defaulttable.Rows[0]["v_exchangerate"].ToString().Length > 0)
                        arg_row["v_exchangerate"] = Defaulttable.Rows[0]["v_exchangerate"];
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_department"].ToString().Length > 0)
                        arg_row["v_department"] = Defaulttable.Rows[0]["v_department"];
                    if (Defaulttable.Rows[0]["v_liaisonid"].ToString().Length > 0)
                        arg_row["v_liaisonid"] = Defaulttable.Rows[0]["v_liaisonid"];
                    if (Defaulttable.Rows[0]["v_liaison"].ToString().Length > 0)
                        arg_row["v_liaison"] = Defaulttable.Rows[0]["v_liaison"];
                    if (Defaulttable.Rows[0]["v_payrateid"].ToString().Length > 0)
                        arg_row["v_payrateid"] = Defaulttable.Rows[0]["v_payrateid"];
                    break;

                // The quotation type copies state, hand number, contractor, maker, department id,
                // checker and remark presets, then the customer, tenant and bank ones, and finally
                // runs the hand number lookup.
                case "undertakingquo":
                    if (Defaulttable.Rows[0]["v_stateid"].ToString().Length > 0)
                        arg_row["v_stateid"] = Defaulttable.Rows[0]["v_stateid"];
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    // The hand number is copied into the row here and read again below as the
                    // lookup key, so the row and the lookup both use the same preset.
                    if (Defaulttable.Rows[0]["v_handno"].ToString().Length > 0)
                        arg_row["v_handno"] = Defaulttable.Rows[0]["v_handno"];
                    if (Defaulttable.Rows[0]["v_contractorid"].ToString().Length > 0)
                        arg_row["v_contractorid"] = Defaulttable.Rows[0]["v_contractorid"];
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_makeid"].ToString().Length > 0)
                        arg_row["v_makeid"] = Defaulttable.Rows[0]["v_makeid"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    // Only the department id is copied for this type; no department name column is
                    // read from the file.
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_checkid"].ToString().Length > 0)
                        arg_row["v_checkid"] = Defaulttable.Rows[0]["v_checkid"];
                    if (Defaulttable.Rows[0]["v_check"].ToString().Length > 0)
                        arg_row["v_check"] = Defaulttable.Rows[0]["v_check"];
                    // A remark preset replaces any remark text already in the row, since the copy
                    // does not merge.
                    if (Defaulttable.Rows[0]["v_remark"].ToString().Length > 0)
                        arg_row["v_remark"] = Defaulttable.Rows[0]["v_remark"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    // The hand number preset drives a lookup of related codes. DBNull is turned
                    // into an empty string, so a null preset skips the lookup.
                    varBcode = Defaulttable.Rows[0]["v_handno"]==DBNull.Value ? "" : Defaulttable.Rows[0]["v_handno"].ToString();
                    // Only an exact empty string skips the lookup. Example: a preset of "H01" is
                    // passed on, and a preset holding a single space has length 1 and is also
                    // passed on.
                    if (varBcode != "")
                    {
                        // A null result means no match was found, and then the digest and assist
                        // fields keep whatever the presets set.
                        DataRow dr_others = SelectCs.Returnhandno(varBcode);
                        // The returned row is indexed by v_dcode and v_dname, and arg_row must
                        // hold v_digestid, v_digest, v_assistid and v_assist, or the indexer
                        // throws.
                        if (dr_others != null)
                        {
                            // The looked-up code and name are written to both the digest fields
                            // and the assist fields. They run after the preset copies, so they win
                            // over any preset in those fields.
                            if (dr_others["v_dcode"].ToString().Length > 0)
                                arg_row["v_digestid"] = dr_others["v_dcode"];
                            // Code and name are checked on their own. Example: v_dcode "K5" with
                            // an empty v_dname sets v_digestid and v_assistid to "K5" and leaves
                            // v_digest and v_assist as they were.
                            if (dr_others["v_dname"].ToString().Length > 0)
                                arg_row["v_digest"] = dr_others["v_dname"];
                            if (dr_others["v_dcode"].ToString().Length > 0)
                                arg_row["v_assistid"] = dr_others["v_dcode"];
                            if (dr_others["v_dname"].ToString().Length > 0)
                                arg_row["v_assist"] = dr_others["v_dname"];
                        }
                    }
                    // Leaving here means the row holds the presets plus any looked-up codes; the
                    // lookup has no effect on the earlier preset copies.
                    break;

                // The code of this case is the same as the quotation case, and IniData gives both
                // types the same file, so a new row of either type gets the same values.
                case "undertakingwo":
                    if (Defaulttable.Rows[0]["v_stateid"].ToString().Length > 0)
                        arg_row["v_stateid"] = Defaulttable.Rows[0]["v_stateid"];
                    if (Defaulttable.Rows[0]["v_itemid"].ToString().Length > 0)
                        arg_row["v_itemid"] = Defaulttable.Rows[0]["v_itemid"];
                    if (Defaulttable.Rows[0]["v_handno"].ToString().Length > 0)
                        arg_row["v_handno"] = Defaulttable.Rows[0]["v_handno"];
                    if (Defaulttable.Rows[0]["v_contractorid"].ToString().Length > 0)
                        arg_row["v_contractorid"] = Defaulttable.Rows[0]["v_contractorid"];
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_makeid"].ToString().Length > 0)
                        arg_row["v_makeid"] = Defaulttable.Rows[0]["v_makeid"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    if (Defaulttable.Rows[0]["v_departmentid"].ToString().Length > 0)
                        arg_row["v_departmentid"] = Defaulttable.Rows[0]["v_departmentid"];
                    if (Defaulttable.Rows[0]["v_checkid"].ToString().Length > 0)
                        arg_row["v_checkid"] = Defaulttable.Rows[0]["v_checkid"];
                    if (Defaulttable.Rows[0]["v_check"].ToString().Length > 0)
                        arg_row["v_check"] = Defaulttable.Rows[0]["v_check"];
                    if (Defaulttable.Rows[0]["v_remark"].ToString().Length > 0)
                        arg_row["v_remark"] = Defaulttable.Rows[0]["v_remark"];
                    if (Defaulttable.Rows[0]["v_ctmid"].ToString().Length > 0)
                        arg_row["v_ctmid"] = Defaulttable.Rows[0]["v_ctmid"];
                    if (Defaulttable.Rows[0]["v_tenantid"].ToString().Length > 0)
                        arg_row["v_tenantid"] = Defaulttable.Rows[0]["v_tenantid"];
                    if (Defaulttable.Rows[0]["v_bank"].ToString().Length > 0)
                        arg_row["v_bank"] = Defaulttable.Rows[0]["v_bank"];
                    if (Defaulttable.Rows[0]["v_tenantname"].ToString().Length > 0)
                        arg_row["v_tenantname"] = Defaulttable.Rows[0]["v_tenantname"];
                    // Same hand number lookup as the quotation type, and it uses the same defaults
                    // file.
                    varBcode = Defaulttable.Rows[0]["v_handno"]==DBNull.Value ? "" : Defaulttable.Rows[0]["v_handno"].ToString();
                    if (varBcode != "")
                    {
                        // The lookup key is the same hand number preset from the shared quotation
                        // file, so it gives the same result as for a quotation row.
                        DataRow dr_others = SelectCs.Returnhandno(varBcode);
                        // Target columns and the order of writes match the quotation case, so the
                        // looked-up values again win over presets in the digest and assist
                        // columns.
                        if (dr_others != null)
                        {
                            if (dr_others["v_dcode"].ToString().Length > 0)
                                arg_row["v_digestid"] = dr_others["v_dcode"];
                            if (dr_others["v_dname"].ToString().Length > 0)
                                arg_row["v_digest"] = dr_others["v_dname"];
                            if (dr_others["v_dcode"].ToString().Length > 0)
                                arg_row["v_assistid"] = dr_others["v_dcode"];
                            if (dr_others["v_dname"].ToString().Length > 0)
                                arg_row["v_assist"] = dr_others["v_dname"];
                        }
                    }
                    break;

                case "undertakingzo":
                    // The zo types copy only state, contractor, maker, checker and remark presets.
                    // Nothing else in the row is touched.
                    if (Defaulttable.Rows[0]["v_stateid"].ToString().Length > 0)
                        arg_row["v_stateid"] = Defaulttable.Rows[0]["v_stateid"];
                    // The contractor name and id are copied as a pair of independent tests, like
                    // the other id and name pairs in this file.
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_contractorid"].ToString().Length > 0)
                        arg_row["v_contractorid"] = Defaulttable.Rows[0]["v_contractorid"];
                    if (Defaulttable.Rows[0]["v_makeid"].ToString().Length > 0)
                        arg_row["v_makeid"] = Defaulttable.Rows[0]["v_makeid"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    // Checker id and checker name are the last pair copied before the remark;
                    // neither depends on the other.
                    if (Defaulttable.Rows[0]["v_checkid"].ToString().Length > 0)
                        arg_row["v_checkid"] = Defaulttable.Rows[0]["v_checkid"];
                    if (Defaulttable.Rows[0]["v_check"].ToString().Length > 0)
                        arg_row["v_check"] = Defaulttable.Rows[0]["v_check"];
                    if (Defaulttable.Rows[0]["v_remark"].ToString().Length > 0)
                        arg_row["v_remark"] = Defaulttable.Rows[0]["v_remark"];
                    break;

                // This type reads the zo file and copies the same columns as the undertakingzo
                // case, so its target rows must carry those state, contractor, maker, checker and
                // remark columns too.
                case "undertakingzol":
                    if (Defaulttable.Rows[0]["v_stateid"].ToString().Length > 0)
                        arg_row["v_stateid"] = Defaulttable.Rows[0]["v_stateid"];
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_contractorid"].ToString().Length > 0)
                        arg_row["v_contractorid"] = Defaulttable.Rows[0]["v_contractorid"];
                    if (Defaulttable.Rows[0]["v_makeid"].ToString().Length > 0)
                        arg_row["v_makeid"] = Defaulttable.Rows[0]["v_makeid"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    if (Defaulttable.Rows[0]["v_contractor"].ToString().Length > 0)
                        arg_row["v_contractor"] = Defaulttable.Rows[0]["v_contractor"];
                    if (Defaulttable.Rows[0]["v_make"].ToString().Length > 0)
                        arg_row["v_make"] = Defaulttable.Rows[0]["v_make"];
                    if (Defaulttable.Rows[0]["v_checkid"].ToString().Length > 0)
                        arg_row["v_checkid"] = Defaulttable.Rows[0]["v_checkid"];
                    if (Defaulttable.Rows[0]["v_check"].ToString().Length > 0)
                        arg_row["v_check"] = Defaulttable.Rows[0]["v_check"];
                    // The remark is the final copy for this type, and nothing after it changes the
                    // row.
                    if (Defaulttable.Rows[0]["v_remark"].ToString().Length > 0)
                        arg_row["v_remark"] = Defaulttable.Rows[0]["v_remark"];
                    break;
            }
        }
        /// <summary>
        /// 取默认值
        /// </summary>
        /// <param name="Colname">列名称</param>
        /// <returns>列的默认值</returns>
        public string GetData( string arg_billtype , string Colname)
        {
            // Returns one preset as a string, or "" when no row is loaded, the value is DBNull, or
            // the bill type is not one of the listed cases.
            IniData(arg_billtype);
            // This initial value is what the method returns when the bill type matches none of the
            // cases below.
            string backstr = "";

            // The guard keeps Rows[0] from throwing when the file was missing or held no rows.
            // Example: GetData("undertaking", "v_bank") with no undertaking.xml returns "".
            if (Defaulttable.Rows.Count == 0)
            {
                return "";
            }

            // Every case reads the column the same way, so an unlisted bill type is the only thing
            // that yields "" here through the switch. A Colname not in the table throws instead of
            // returning "".
            switch (arg_billtype)
            {
                // Example: a first row holding DBNull in the asked column returns "", a value of
                // ABC returns "ABC", and a stored number 0 returns "0".
                case "undertaking":
                    // DBNull is mapped to "" so callers can test for an empty string rather than
                    // for null.
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                case "undertakingl":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                case "undertakingpl":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                case "undertakingfo":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                // Because IniData loads undertakingquo.xml for both types, this case and the
                // undertakingwo case return the same text for the same column name.
                case "undertakingquo":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                case "undertakingwo":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                // The zo and zol cases also share one file, so they return the same text for a
                // given column.
                case "undertakingzo":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
                case "undertakingzol":
                    backstr = Defaulttable.Rows[0][Colname] == DBNull.Value ? "" : Defaulttable.Rows[0][Colname].ToString();
                    break;
            }

            // The result is never null: every path assigns either "" or the ToString text of a
            // non-DBNull value.
            return backstr;
        }
        /// <summary>
        /// 获取字表默认值
        /// </summary>
        /// <param name="arg_row"></param>
        public void GetPdData(string arg_billtype, DataRow arg_row)
        {
            // Fills a detail line from the same defaults file used for the header of this bill
            // type.
            IniData(arg_billtype);

            // No preset row means the line is left unchanged.
            if (Defaulttable.Rows.Count == 0)
            {
                // Rows[0] is indexed in every case below, so this early return is what keeps a
                // missing or empty defaults file from throwing.
                return;
            }
            
            // Only the first four bill types have line presets. The other types load their file
            // and return without changing the line.
            switch (arg_billtype)
            {
                // The warehouse code and name are copied as two independent presets, so the file
                // can set one without the other.
                case "undertaking":
                    if (Defaulttable.Rows[0]["v_kwcode"].ToString().Length > 0)
                        arg_row["v_kwcode"] = Defaulttable.Rows[0]["v_kwcode"];
                    if (Defaulttable.Rows[0]["v_kwname"].ToString().Length > 0)
                        arg_row["v_kwname"] = Defaulttable.Rows[0]["v_kwname"];
                    // Price presets are copied as stored objects, not parsed, so the column types
                    // in the file must suit the line columns.
                    if (Defaulttable.Rows[0]["n_faprice"].ToString().Length > 0)
                        arg_row["n_faprice"] = Defaulttable.Rows[0]["n_faprice"];
                    // The tax-inclusive price is tested on its own; a file may preset it and leave
                    // the plain price empty, or the reverse.
                    if (Defaulttable.Rows[0]["n_fataxprice"].ToString().Length > 0)
                        arg_row["n_fataxprice"] = Defaulttable.Rows[0]["n_fataxprice"];
                    // Discount and account code presets apply only to the undertaking and
                    // undertakingl lines. The pl and fo lines get warehouse and price presets
                    // only.
                    if (Defaulttable.Rows[0]["n_discount"].ToString().Length > 0)
                        arg_row["n_discount"] = Defaulttable.Rows[0]["n_discount"];
                    if (Defaulttable.Rows[0]["v_accountcode"].ToString().Length > 0)
                        arg_row["v_accountcode"] = Defaulttable.Rows[0]["v_accountcode"];
                    break;
                // The undertakingl line copies the same six presets to the same columns as the
                // undertaking line, from its own file.
                case "undertakingl":
                    if (Defaulttable.Rows[0]["v_kwcode"].ToString().Length > 0)
                        arg_row["v_kwcode"] = Defaulttable.Rows[0]["v_kwcode"];
                    if (Defaulttable.Rows[0]["v_kwname"].ToString().Length > 0)
                        arg_row["v_kwname"] = Defaulttable.Rows[0]["v_kwname"];
                    if (Defaulttable.Rows[0]["n_faprice"].ToString().Length > 0)
                        arg_row["n_faprice"] = Defaulttable.Rows[0]["n_faprice"];
                    if (Defaulttable.Rows[0]["n_fataxprice"].ToString().Length > 0)
                        arg_row["n_fataxprice"] = Defaulttable.Rows[0]["n_fataxprice"];
                    if (Defaulttable.Rows[0]["n_discount"].ToString().Length > 0)
                        arg_row["n_discount"] = Defaulttable.Rows[0]["n_discount"];
                    if (Defaulttable.Rows[0]["v_accountcode"].ToString().Length > 0)
                        arg_row["v_accountcode"] = Defaulttable.Rows[0]["v_accountcode"];
                    break;
                // The pl line uses only the warehouse pair and the two prices, so its file need
                // not define n_discount or v_accountcode for this method.
                case "undertakingpl":
                    if (Defaulttable.Rows[0]["v_kwcode"].ToString().Length > 0)
                        arg_row["v_kwcode"] = Defaulttable.Rows[0]["v_kwcode"];
                    if (Defaulttable.Rows[0]["v_kwname"].ToString().Length > 0)
                        arg_row["v_kwname"] = Defaulttable.Rows[0]["v_kwname"];
                    if (Defaulttable.Rows[0]["n_faprice"].ToString().Length > 0)
                        arg_row["n_faprice"] = Defaulttable.Rows[0]["n_faprice"];
                    if (Defaulttable.Rows[0]["n_fataxprice"].ToString().Length > 0)
                        arg_row["n_fataxprice"] = Defaulttable.Rows[0]["n_fataxprice"];
                    break;
                // The fo line copies the same four presets as the pl line, read from
                // undertakingfo.xml.
                case "undertakingfo":
                    if (Defaulttable.Rows[0]["v_kwcode"].ToString().Length > 0)
                        arg_row["v_kwcode"] = Defaulttable.Rows[0]["v_kwcode"];
                    if (Defaulttable.Rows[0]["v_kwname"].ToString().Length > 0)
                        arg_row["v_kwname"] = Defaulttable.Rows[0]["v_kwname"];
                    if (Defaulttable.Rows[0]["n_faprice"].ToString().Length > 0)
                        arg_row["n_faprice"] = Defaulttable.Rows[0]["n_faprice"];
                    if (Defaulttable.Rows[0]["n_fataxprice"].ToString().Length > 0)
                        arg_row["n_fataxprice"] = Defaulttable.Rows[0]["n_fataxprice"];
                    break;
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="arg_billtype"></param>
        private void IniData(string arg_billtype)
        {
            // Maps each bill type to its defaults file under XMLFiles in the program folder. The
            // case list must match the cases in the public methods, or a type gets no file.
            string fileString = "";
            // A bill type not listed here leaves fileString empty, which the File.Exists check
            // further down handles.
            switch (arg_billtype)
            {
                case "undertaking":
                    // The path is built by plain concatenation with a backslash separator under
                    // the program start folder, so the XMLFiles folder has to sit next to the
                    // executable.
                    fileString = Application.StartupPath + @"\XMLFiles\undertaking.xml";
                    break;
                case "undertakingl":
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingl.xml";
                    break;
                case "undertakingpl":
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingpl.xml";
                    break;
                case "undertakingfo":
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingfo.xml";
                    break;
                case "undertakingquo":
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingquo.xml";
                    break;
                case "undertakingwo":
                    // The work order type reads the quotation defaults file, so both types share
                    // one set of presets.
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingquo.xml";
                    break;
                case "undertakingzo":
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingzo.xml";
                    break;
                case "undertakingzol":
                    // The zol line type reads the same file as its zo header type.
                    fileString = Application.StartupPath + @"\XMLFiles\undertakingzo.xml";
                    break;
            }

            // For an unknown bill type the path stays empty and File.Exists returns false, so
            // nothing is loaded. A missing defaults file is not an error either; callers then see
            // no rows at all.
            Defaulttable = new DataTable();
            // DataTable.ReadXml does not infer a schema, so each file has to carry its schema
            // inline, and that schema sets the column types that get copied. ReadXml errors are
            // not caught here, so a malformed file, unlike a missing one, makes the calling public
            // method throw.
            if (File.Exists(fileString))
            {
                // ReadXml loads into a fresh table, and every reader here takes only Rows[0]. So
                // the values seen are those of the first row in the file just named.
                Defaulttable.ReadXml(fileString);
            }
        }
    }
}
