/*
 * Builds a lookup dialog that runs one parameterised query with the typed keyword wrapped in %
 * wildcards, shows the rows in a grid and returns the chosen rows through SelectRow with
 * DialogResult OK. The Enter key and the query button call Query, while the confirm button and a
 * grid double-click call Confirm. Confirm does nothing until Query has filled Mytable, and
 * subclasses only supply a title and a SQL text that uses @key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 查询选择窗体:按关键字查询(参数化SQL,关键字为@key),勾选或双击选取,确定后SelectRow为所选行。
	/// arg_isMulSelect为空时单选。
	/// </summary>
	public class FrmFindList : FrmBase
	{
		public DataRow[] SelectRow;
		private readonly string Sql;
		private readonly bool IsMulSelect;
		private DataTable Mytable;
		protected TextBox Txt_Key;
		protected DataGridView MainList;
		protected Button Btn_Qry;
		protected Button Btn_Ok;

		public FrmFindList(string arg_title, string arg_isMulSelect, string arg_sql)
		{
			Text = arg_title;
			Sql = arg_sql;
			// Any non-empty string turns on multi-select, so "N" enables it as well.
			IsMulSelect = !string.IsNullOrEmpty(arg_isMulSelect);
			ClientSize = new Size(620, 420);
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 34;
			Label lbl = new Label();
			lbl.Text = "关键字:";
			lbl.AutoSize = true;
			lbl.Location = new Point(8, 10);
			Txt_Key = new TextBox();
			Txt_Key.Location = new Point(64, 6);
			Txt_Key.Width = 200;
			Txt_Key.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Query(); };
			Btn_Qry = new Button();
			Btn_Qry.Text = "查询";
			Btn_Qry.Location = new Point(272, 5);
			Btn_Qry.Click += delegate { Query(); };
			Btn_Ok = new Button();
			Btn_Ok.Text = "确定";
			Btn_Ok.Location = new Point(440, 5);
			Btn_Ok.Click += delegate { Confirm(); };
			Button btnClose = new Button();
			btnClose.Text = "关闭";
			btnClose.Location = new Point(522, 5);
			btnClose.Click += delegate { Close(); };
			top.Controls.AddRange(new Control[] { lbl, Txt_Key, Btn_Qry, Btn_Ok, btnClose });
			MainList = new DataGridView();
			MainList.Dock = DockStyle.Fill;
			MainList.AllowUserToAddRows = false;
			MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MainList.DoubleClick += delegate { Confirm(); };
			// The grid is added before the top panel so that the panel docks first and the filled
			// grid takes only the space below it.
			PanrentPanel.Controls.Add(MainList);
			PanrentPanel.Controls.Add(top);
		}

		/// <summary>
		/// 按关键字查询
		/// </summary>
		public void Query()
		{
			// A keyword "ab" becomes "%ab%", which matches any value containing ab, and an empty
			// keyword gives "%%". Each call replaces Mytable, so earlier ticks are lost.
			Mytable = new CallCommonService().ReturnDataTable(Sql, new string[] { "@key" }, new object[] { "%" + Txt_Key.Text.Trim() + "%" });
			if (IsMulSelect)
			{
				// In multi-select a checkbox column goes first, and every row starts unticked.
				Mytable.Columns.Add("selec", typeof(bool)).SetOrdinal(0);
				foreach (DataRow row in Mytable.Rows)
				{
					row["selec"] = false;
				}
			}
			MainList.DataSource = Mytable;
			foreach (DataGridViewColumn col in MainList.Columns)
			{
				// Only selec stays editable, so in single-select the whole grid is read-only.
				col.ReadOnly = col.Name != "selec";
			}
		}

		/// <summary>
		/// 确定:多选时取勾选的行(未勾选则取当前行),单选时取当前行
		/// </summary>
		public void Confirm()
		{
			// Before any query, or with an empty grid, it returns without closing and leaves
			// SelectRow unchanged.
			if (Mytable == null || MainList.CurrentRow == null)
			{
				return;
			}
			// Commits a checkbox still being edited, so that the last click is counted by Select.
			MainList.EndEdit();
			// An empty array in single-select forces the current-row branch below. In multi-select
			// with nothing ticked, the current row alone is returned.
			DataRow[] rows = IsMulSelect ? Mytable.Select("selec = true") : new DataRow[0];
			if (rows.Length == 0)
			{
				rows = new DataRow[] { ((DataRowView)MainList.CurrentRow.DataBoundItem).Row };
			}
			SelectRow = rows;
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	/// <summary>
	/// 选择贸易单位
	/// </summary>
	public class FrmFindTrade : FrmFindList
	{
		public FrmFindTrade(string arg_if_MulSelect)
			: base("选择贸易单位", arg_if_MulSelect,
				"select trade_id, trade_code, trade_name from trade where trade_code like @key or trade_name like @key order by trade_code")
		{
		}
	}

	/// <summary>
	/// 选择司机
	/// </summary>
	public class FrmFindDriver : FrmFindList
	{
		public FrmFindDriver(string arg_isMulSelect)
			: base("选择司机", arg_isMulSelect,
				"select driverid, drivername, drivername as opername, tel, carno from driver where drivername like @key or carno like @key order by drivername")
		{
		}
	}

	/// <summary>
	/// 选择员工(用户)
	/// </summary>
	public class FrmFindUser : FrmFindList
	{
		public FrmFindUser(string arg_isMulSelect, string arg_isUser)
			: base("选择员工", arg_isMulSelect,
				"select u.userid, u.usercode as userno, u.username, d.name as dept, u.duty from users u left join dept_t d on d.dept_id = u.deptid where u.isuse = 'Y' and (u.usercode like @key or u.username like @key) order by u.usercode")
		{
		}
	}
}
