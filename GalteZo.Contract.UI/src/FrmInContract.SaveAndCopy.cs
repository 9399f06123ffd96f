/*
 * Saves and duplicates a contract held in MySet, where table 0 holds the single header row and
 * tables 1 and 2 hold child rows keyed by jobid. Btn_Save_Click checks header fields, then every
 * grid row, then fills derived header values. It then runs CheckSortno, commits the two bindings,
 * executes ModifyReport's SQL and calls Logic.SaveData. On success it shares the header with
 * TableList and clears isDataChanged. CopyData turns the loaded record into a new, unsaved one
 * with fresh ids, reset workflow fields and re-pointed child rows, so the next save inserts it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;

namespace GalteZo.Contract.UI
{
	public partial class FrmInContract : GalteZo.Common.Client.FrmAutoSizeBase
	{
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			// Audit stamps are written only when something was edited, and they use the client
			// clock, whereas CopyData uses server time.
			if(isDataChanged)
			{
				MySet.Tables[0].Rows[0]["lastupdateby"] = BaseOp.Username;
				MySet.Tables[0].Rows[0]["lastupdatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			}

			// The duplicate-number lookup runs only when the contractno column changed and the box
			// is non-empty. Answering No aborts and focuses the field; Yes saves a duplicate.
			if(PublicClass.IsDataChanged(MySet.Tables[0].Rows[0],"contractno") && contractno.Text != "" && Logic.IsExistcontractno(contractno.Text) > 0)
			{
				if(BaseOp.Msg("合同编号已存在,确定继续保存",BaseOp.MsgType.YesNo) == DialogResult.No)
				{
					this.ActiveControl = contractno;
					return;
				}
			}

			// Each header check aborts before anything is written. It switches to the first tab,
			// shows a message and focuses the offending control.
			if(csname.Text.Trim() == "")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg("客户名称不能为空!");
				this.ActiveControl = csname;
				return;
			}

			// storetype is required only while its control is enabled.
			if(storetype.Text.Trim() == "" && storetype.Enabled)
			{
				MainTab.SelectTab(0);
				BaseOp.Msg("交易类型不能为空!");
				this.ActiveControl = storetype;
				return;
			}

			if(isBranch.Text.Trim() == "")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg("是否分单不能为空!");
				this.ActiveControl = isBranch;
				return;
			}

			if(tradeunitno.Text == "")
			{
				MainTab.SelectTab(0);
				// The prompt is built from the label caption with colons removed.
				BaseOp.Msg(@"请选择"+Lbl_tradeunit.Text.Replace(":",""));
				this.ActiveControl = tradeunitno;
				return;
			}

			if(payment.Text == "")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg(@"请选择"+Lbl_payment.Text.Replace(":",""));
				this.ActiveControl = payment;
				return;
			}

			if(scottare.Text == "")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg(@"请选择抵运国家地区");
				this.ActiveControl = scottare;
				return;
			}

			if(billcur.Text.Trim() == "")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg("币制不能为空!");
				this.ActiveControl = billcur;
				return;
			}

			// Only the exact text "0.00" counts as zero, so "0" or "0.0" would pass.
			if(Sumcost.Text.Trim() == "" || Sumcost.Text.Trim()=="0.00")
			{
				MainTab.SelectTab(0);
				BaseOp.Msg("总金额不能为空!");
				this.ActiveControl = Sumcost;
				return;
			}

			if(declaredate.Text != "")
			{
				// When the date check fails, the save stops with only a focus change here.
				if(!PublicClass.IsCurrenMonth(MySet.Tables[0].Rows[0], "declaredate", this.Lbl_declaredate.Text.Replace(":", "")))
				{
					this.ActiveControl = declaredate;
					return;
				}
			}

			// isModify starts at 1 and drops to 0 if any grid row's iscommtax is not "是". An empty
			// grid leaves it at 1.
			MySet.Tables[0].Rows[0]["isModify"] = 1;
			// The first blank required cell in any row stops the save on the second tab and
			// selects that row's first cell.
			for(int i=0;i<MainList.RowCount;i++)
			{
				string pdnodetail = MainList.Rows[i].Cells["pdno"].Value==DBNull.Value?"":MainList.Rows[i].Cells["pdno"].Value.ToString();
				if(pdnodetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"合同备案序号不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = pdno;
					return;
				}
				string pdnamedetail = MainList.Rows[i].Cells["pdname"].Value==DBNull.Value?"":MainList.Rows[i].Cells["pdname"].Value.ToString();
				if(pdnamedetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"商品名称不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = pdno;
					return;
				}
				string cspdnodetail = MainList.Rows[i].Cells["cspdno"].Value==DBNull.Value?"":MainList.Rows[i].Cells["cspdno"].Value.ToString();
				if(cspdnodetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"客户商品编号不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = cspdno;
					return;
				}
				string cspdnamedetail = MainList.Rows[i].Cells["cspdname"].Value==DBNull.Value?"":MainList.Rows[i].Cells["cspdname"].Value.ToString();
				if(cspdnamedetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"客户商品名称不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = cspdname;
					return;
				}
				string ciqnodetail = MainList.Rows[i].Cells["ciqno"].Value==DBNull.Value?"":MainList.Rows[i].Cells["ciqno"].Value.ToString();
				if(ciqnodetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"检疫编号不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = ciqno;
					return;
				}
				string pdtypedetail = MainList.Rows[i].Cells["pdtype"].Value==DBNull.Value?"":MainList.Rows[i].Cells["pdtype"].Value.ToString();
				if(pdtypedetail == "")
				{
					MainTab.SelectTab(1);
					BaseOp.Msg(@"商品类型不能为空!");
					this.MainList.CurrentCell = MainList[0,i];
					this.ActiveControl = pdtype;
					return;
				}
				string iscommtaxdetail = MainList.Rows[i].Cells["iscommtax"].Value==DBNull.Value?"":MainList.Rows[i].Cells["iscommtax"].Value.ToString();
				if(iscommtaxdetail != "是")
				{
					MySet.Tables[0].Rows[0]["isModify"] = 0;
				}
			}

			// A reference number is allocated only when blank. Jobtype "0" draws from the
			// OutContract sequence and any other value from InContract.
			if(refno.Text == "")
			{
				if(Jobtype == "0")
					MySet.Tables[0].Rows[0]["refno"] = BaseOp.GetBillNo("OutContract");
				else
					MySet.Tables[0].Rows[0]["refno"] = BaseOp.GetBillNo("InContract");

			}

			if(Sumcost.Text != "" && exchange.Text != "")
			{
				// For example, Sumcost 1000.00 and exchange 6.5 give translamt 6500. Non-numeric
				// text makes double.Parse throw.
				MySet.Tables[0].Rows[0]["translamt"] = double.Parse(Sumcost.Text) * double.Parse(exchange.Text);
			}

			if(MainList.Rows.Count > 0)
			{
				// The summary comes from the grid's current row. Its cspdname goes to
				// jfcontractno, with "..." appended when there are two or more rows, and its
				// pdtype goes to the header's cspdname.
				string jfcontractno = MainList[("cspdname"),MainList.CurrentRow.Index].Value.ToString();
				if(MainList.Rows.Count > 1)
				{
					jfcontractno += "...";
				}
				MySet.Tables[0].Rows[0]["jfcontractno"] = jfcontractno;
				MySet.Tables[0].Rows[0]["cspdname"] = MainList[("pdtype"),MainList.CurrentRow.Index].Value;
			}

			// businessdate is overwritten from declaredate on every save.
			MySet.Tables[0].Rows[0]["businessdate"] = MySet.Tables[0].Rows[0]["declaredate"];

			string isBonded = MySet.Tables[0].Rows[0]["isBonded"].ToString();
			// Only "是" is normalized to "Y"; any other value is stored as is.
			if(isBonded == "是")
			{
				MySet.Tables[0].Rows[0]["isBonded"] = "Y";
			}

			// A true result from CheckSortno aborts before bindings are committed or anything is
			// written.
			if(CheckSortno())
                return;

			// Pending control and grid edits must reach the DataSet before SQL runs and SaveData
			// reads it.
			MyMainBinding.EndCurrentEdit();
			MyPdBinding.EndCurrentEdit();

			// ModifyReport's SQL executes before and separately from SaveData, so it has already
			// run if SaveData then fails.
			string Sql = ModifyReport();
			if(Sql.Length > 0)
			{
				BaseOp.ExcStr(Sql);
			}

			int result = Logic.SaveData(MySet);

			// On failure, isDataChanged stays true and Btn_Files keeps its state.
			if(result == -1)
			{
				BaseOp.Msg("关联单保存失败！");
				return;
			}

			if(TableList != null)
			{
				// The saved header is shared with TableList, matched on jobid.
				BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "jobid");
			}

			isDataChanged = false;
			this.Btn_Files.Enabled = true;
		}

		/// <summary>
		/// Turns the loaded contract into a new unsaved copy, re-enabling editing and rekeying the
		/// header and every child row under one newly allocated id.
		/// </summary>
		private void CopyData()
		{

			MainTab.SelectTab(0);

			this.Btn_AddPd.Enabled = true;
			this.Btn_DelPd.Enabled = true;
			this.Btn_Save.Enabled = true;
			this.Btn_TempSave.Enabled = true;
			this.Btn_Copy.Enabled = true;
			this.MainPanel.Enabled = true;
			this.PalPd.Enabled = true;
			this.ActiveControl = contractno;

			// One new id serves as both id and jobid of the header and as jobid for all child
			// rows.
			long newid = BaseOp.GetTableId("mycontractbill");
			DateTime serverTime = BaseOp.GetServerDateTime();

			isDataChanged = true;

			// Marking the row Added makes the next save insert it rather than update the original.
			MySet.Tables[0].Rows[0].SetAdded();
			// Identifiers and workflow fields are blanked. A blank refno lets the save allocate a
			// new one, and a blank contractno skips the duplicate lookup.
			MySet.Tables[0].Rows[0]["businessno"] = "";
			MySet.Tables[0].Rows[0]["jfcontractno"] = "";
			MySet.Tables[0].Rows[0]["truecustomscode"] = "";
			MySet.Tables[0].Rows[0]["guid"] = "";
			MySet.Tables[0].Rows[0]["ApprovalDesc"] = "";
			MySet.Tables[0].Rows[0]["refno"] = "";
			MySet.Tables[0].Rows[0]["contractno"] = "";
			MySet.Tables[0].Rows[0]["declsteps"] = "";
			MySet.Tables[0].Rows[0]["isBillinfo"] = 0;
			MySet.Tables[0].Rows[0]["isLock"] = 0;
			MySet.Tables[0].Rows[0]["isCopy"] = 0;
			MySet.Tables[0].Rows[0]["ContractStatus"] = "0";

			MySet.Tables[0].Rows[0]["id"] = newid;
			MySet.Tables[0].Rows[0]["jobid"] = newid;

			// Ownership goes to the current user, department and organization, not to the source
			// record's creator.
			MySet.Tables[0].Rows[0]["createby"] = BaseOp.Username;
			MySet.Tables[0].Rows[0]["deptname"] = BaseOp.Dept;
			MySet.Tables[0].Rows[0]["deptid"] = BaseOp.Deptid;
			MySet.Tables[0].Rows[0]["createby_id"] = BaseOp.Userid;
			MySet.Tables[0].Rows[0]["orgbranch"] = BaseOp.Orgid;
			MySet.Tables[0].Rows[0]["isBonded"] = "Y";
			MySet.Tables[0].Rows[0]["state"] = "数据录入";
			MySet.Tables[0].Rows[0]["jcbdstatus"] = "Y";
			MySet.Tables[0].Rows[0]["approvalstatus"] = "Y";
			MySet.Tables[0].Rows[0]["jfpipattritm"] = "";
			MySet.Tables[0].Rows[0]["createtime"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
			MySet.Tables[0].Rows[0]["businessdate"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
			MySet.Tables[0].Rows[0]["jfpipattritm"] = "否";
			MySet.Tables[0].Rows[0]["isApproval"] = DBNull.Value;
			MySet.Tables[0].Rows[0]["ApprovalResult"] = DBNull.Value;
			MySet.Tables[0].Rows[0]["businessdate"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
			MySet.Tables[0].Rows[0]["lastupdateby"] = BaseOp.Username;
			MySet.Tables[0].Rows[0]["lastupdatetime"] = serverTime.ToString("yyyy-MM-dd HH:mm:ss");

			// Controls are rebound after the header changes.
			DataBinds();

			// Each detail row gets its own new id, copied into dsfid, is pointed at newid and has
			// issync reset.
			foreach(DataRow p in MySet.Tables[1].Rows)
			{
				long pid = BaseOp.GetTableId("mycontractbilldetails");
				p.SetAdded();
				p["id"] = pid;
				p["dsfid"] = pid;
				p["jobid"] = newid;
				p["issync"] = "0";
			} 

			// Rows in table 2 are rekeyed the same way, but without dsfid.
			foreach(DataRow m in MySet.Tables[2].Rows)
			{
				long parid = BaseOp.GetTableId("myjobpardetails");
				m.SetAdded();
				m["id"] = parid;
				m["jobid"] = newid;
				m["issync"] = "0";
			} 

			// Totals are recomputed from the rekeyed detail rows.
			SumPdInfo();

			MyMainBinding.EndCurrentEdit();
			MyPdBinding.EndCurrentEdit();

			// Btn_Files stays disabled until the copy is saved, which re-enables it.
			this.Btn_Files.Enabled = false;
		}
	}
}
