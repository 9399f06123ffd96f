/*
 * Builds the column layout of three DataTables that callers pass in, one method per table, and
 * adds no rows. Each column's name and its type name are both looked up by integer key from
 * ResourceRoot.Keys, and Type.GetType turns the type name into a System.Type. The three methods
 * share no fields, so they can run in any order. Each one expects a table that lacks its columns:
 * DataColumnCollection.Add throws DuplicateNameException when the name is already present, so
 * running a method twice on the same table fails on its first column. Several name keys recur
 * across the methods, so the tables share those column names.
 */
using System;
using System.Text;
using System.Data;

namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// 初始化合同详细信息表
        /// </summary>
        public void IniContractDetail(DataTable arg_table)
        {
            // A table's columns get their ordinals in the order they are added, so this column is
            // ordinal 0 and the others follow line by line. Code that reads these columns by index
            // depends on this order, so inserting or reordering a line shifts every later ordinal.
            // A null arg_table makes this first call throw before any column exists.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6674), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            // Type.GetType returns null for a name it cannot resolve, and Columns.Add rejects a
            // null type. An exception on any line leaves the columns added before it in the table.
            // The caller then holds a partial layout, and a retry hits DuplicateNameException on
            // the first column.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3928), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6690), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4186), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6726), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6744), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6756), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6772), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6790), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6808), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6818), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            // From this line through the one keyed 7072, every column takes the type looked up by
            // key 4424. The run ends at key 7092, which goes back to the 4210 type used by the
            // nine columns before this run.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6832), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6854), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6864), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6898), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6916), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6926), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6956), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6978), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7004), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7014), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7024), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7036), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7056), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7072), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7092), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            // From here to the end of the method, the columns use the type looked up by key 3942,
            // except the two keyed 7628 and 7640, which use 4424. The same 3942 type is used for
            // the key-3928 column that all three tables share.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7114), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7126), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7142), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7154), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7170), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7190), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7210), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4982), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7238), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7254), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(834), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(884), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7268), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7282), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7298), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7320), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7344), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7370), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7392), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(902), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7410), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7434), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7454), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7476), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7502), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7520), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7546), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7568), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7586), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7606), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // These two columns break the 3942 run with the 4424 type. Changing either type key
            // here changes what these columns will accept without touching their neighbours.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7628), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7640), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7664), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7682), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7696), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7716), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(844), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7730), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6556), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7746), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7762), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(918), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // This is the last of the 69 columns that this method adds, so the detail table has by
            // far the widest layout of the three.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(946), Type.GetType(ResourceRoot.Keys.GetString(3942)));
        }

        /// <summary>
        /// 初始化合同条款表
        /// </summary>
        public void IniContractClause(DataTable arg_table)
        {
            // The column named by key 3928 and typed by key 3942 comes first here. It is also
            // added by the detail and attachment methods, so all three tables end up with a column
            // of the same name and type.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3928), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // The clause table has five columns: two typed by key 4210 and three by key 3942.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7792), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            // Here the name key 7828 gets the type looked up by key 4210. The attachment table
            // adds the same name with the type looked up by key 3836. Moving a value between these
            // two columns therefore relies on a conversion from one type to the other.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7828), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7852), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7868), Type.GetType(ResourceRoot.Keys.GetString(3942)));
        }

        /// <summary>
        /// 初始化合同附件表
        /// </summary>
        public void IniContractfile(DataTable arg_table)
        {
            // The attachment table opens with two columns typed by key 3836, the same type key as
            // the detail table's first column. Those two columns are ordinals 0 and 1, and the
            // shared key-3928 column moves to ordinal 2.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7888), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            // This name is shared with the clause table, but the type comes from a different key.
            // See the note on that table's key-7828 column.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7828), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3928), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7920), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7942), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7966), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // This is the only column in any of the three tables typed by key 3988, so changing
            // that key affects no other table.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4022), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(7994), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(8014), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5046), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(8026), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // Name key 6756 with type key 4210 is also added to the detail table, so both tables
            // carry a column with the same name and type. This column ends the attachment table at
            // twelve columns.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6756), Type.GetType(ResourceRoot.Keys.GetString(4210)));
        }
    }
}
