/*
 * Adds a fixed list of typed columns to a DataTable the caller passes in, so the table ends up
 * with the column layout the contract logic works with. Each column name and each column type name
 * comes from ResourceRoot.Keys.GetString by integer key. Each type name is turned into a
 * System.Type with Type.GetType before DataTable.Columns.Add creates the column. The table is
 * changed in place and nothing is returned. The caller must therefore run IniContract once, on a
 * table that holds none of these column names yet, before adding rows that use them.
 */
using System;
using System.Data;

namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// Each Columns.Add appends one DataColumn at the end of the table's Columns collection.
        /// After the method, the new columns follow any columns the table already had, in exactly
        /// the order written here. A null arg_table fails with NullReferenceException at the first
        /// Add. Nothing catches exceptions: if any Add throws, the columns added before it stay on
        /// the table and the remaining calls are skipped. A second run on the same table throws
        /// DuplicateNameException at the first name that is already present.
        /// </summary>
        public void IniContract(DataTable arg_table)
        {
            // Type.GetType returns null, not an exception, when the looked-up string names no type
            // it can load. A name without an assembly part is searched only in the calling
            // assembly and the core library. A null type then makes Columns.Add throw
            // ArgumentNullException. A wrong type string therefore shows up on this line while the
            // table is being shaped, not later when values are written. The first five columns,
            // down to the name keyed 3916, share type key 3836, and no other line uses that key.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3822), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            // The column name is the looked-up text itself, not the key. Two different keys that
            // return the same text would clash on Add. Names must be unique among the returned
            // strings; distinct key numbers alone do not guarantee that.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3864), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3876), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3890), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3916), Type.GetType(ResourceRoot.Keys.GetString(3836)));
            // Type key 3942 is the one most columns share: this line, and nearly every call from
            // the name keyed 4658 onward, use it. Changing what that key returns changes the data
            // type of most of the table at once, along with what values its cells will accept.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3928), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // A run of eight columns with type key 3988 starts here and ends with the name keyed
            // 4160. The same type key appears again further down for the names keyed 6452 and
            // 6590, so those two columns get the same type as this run.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(3972), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4022), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4046), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4062), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4080), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4106), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4134), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4160), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            // Nine columns typed by key 4210 start here and end with the name keyed 4392. Further
            // down, the name keyed 6386 uses the same type key, so it gets this type even though
            // its neighbours use another.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4186), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4238), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4254), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4278), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4304), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4324), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4348), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4370), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4392), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            // Ten columns typed by key 4424 run from the name keyed 4408 through the name keyed
            // 4638. No other call in the method uses this type key.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4408), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4456), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4478), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4494), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4522), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4554), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4572), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4594), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4618), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4638), Type.GetType(ResourceRoot.Keys.GetString(4424)));
            // From here the type key returns to 3942 and stays there for a long run. The only
            // breaks are the names keyed 6386, 6452 and 6590 further down.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4658), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4672), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4688), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // Name key 620 breaks the rising sequence of name keys. Here and at 110, 834, 98 and
            // others below, lower-range keys are read from the same lookup as the rest. The
            // column's position comes from where the call sits, not from the key's value.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(620), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4706), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4718), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4734), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4750), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4760), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4770), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4788), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4812), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(110), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4830), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4848), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4868), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4886), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4908), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4924), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4938), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4964), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(4982), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5000), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5020), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5046), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5064), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // Moving a call up or down changes the ordinal of that column and of every column
            // between its old and new places. Code that reads these columns by index rather than
            // by name would then see different data.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(834), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5080), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5098), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5120), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5138), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(98), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5148), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5170), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(352), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5194), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5218), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5244), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5266), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5290), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5310), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5326), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // This stretch of consecutive low name keys, from 482 through 662, keeps its order in
            // the table exactly as written. Adding a call anywhere in it shifts the ordinals of
            // all later columns by one.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(482), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(80), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5354), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(214), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(162), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(598), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(572), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(236), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(188), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(662), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5376), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(422), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5396), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5422), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(378), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(466), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(132), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5446), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(410), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(442), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5476), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5492), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5514), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5548), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5574), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5598), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5618), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5636), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5656), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5676), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5700), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5722), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5736), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5750), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // Each call repeats the Type.GetType lookup for its type key, and the resolved type is
            // not kept between calls. Every line therefore stands on its own: it can be removed or
            // moved without affecting the type of any other column, apart from the shift in
            // ordinals.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5766), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5792), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5820), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5850), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5882), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5910), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5940), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5964), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5976), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(5998), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6028), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6056), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6092), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6122), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6150), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6186), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6216), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6244), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6280), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6304), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6320), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6332), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6350), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6370), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // This is the one column in this stretch typed by key 4210 instead of 3942. It differs
            // from its neighbours only through that type key.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6386), Type.GetType(ResourceRoot.Keys.GetString(4210)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6406), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6428), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // Type key 3988 again, the same as the run near the top. The name keyed 6590 a few
            // calls below also uses it; the columns between them go back to 3942.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6452), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6476), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6504), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(278), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6528), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6556), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6572), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6590), Type.GetType(ResourceRoot.Keys.GetString(3988)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6614), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6628), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(6646), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            // The last three columns use the low name keys 504, 532 and 556 with type key 3942.
            // Any column added after them gets the next ordinals. A new name that repeats an
            // earlier one would throw DuplicateNameException at that call and leave the table
            // partly built.
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(504), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(532), Type.GetType(ResourceRoot.Keys.GetString(3942)));
            arg_table.Columns.Add(ResourceRoot.Keys.GetString(556), Type.GetType(ResourceRoot.Keys.GetString(3942)));
        }
    }
}
