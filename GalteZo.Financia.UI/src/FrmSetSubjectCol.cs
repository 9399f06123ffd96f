/*
 * Loads the subject_col rows whose typename equals TypeName into a grid bound directly to the
 * DataTable. Save writes every pending change back with CallCommonService.SaveTables. New grid
 * rows get their key and typename from the TableNewRow handler, so the user never fills them in. A
 * failed save shows the error and leaves the changes pending, so pressing Save again retries them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 预凭证列显示项目设置: the subjects (subject_col rows of type '381') that the pre-voucher
    /// summary shows; rows are added, edited or deleted in the grid and saved together.
    /// </summary>
    public class FrmSetSubjectCol : FrmAutoSizeBase
    {
        const string TypeName = "381";
        readonly DataGridView MainList;
        DataTable Mytable;

        public FrmSetSubjectCol()
        {
            Text = "设置列显示项目";
            MainList = new DataGridView { Dock = DockStyle.Fill, BackgroundColor = Color.White };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            MyControls.MyButton close = new MyControls.MyButton { Text = "关闭(&C)", Size = new Size(75, 24) };
            MyControls.MyButton save = new MyControls.MyButton { Text = "保存(&S)", Size = new Size(75, 24) };
            close.Click += (s, e) => Close();
            save.Click += (s, e) => Save();
            buttons.Controls.Add(close);
            buttons.Controls.Add(save);
            PanrentPanel.Controls.Add(MainList);
            PanrentPanel.Controls.Add(buttons);
            ClientSize = new Size(520, 400);
            Retrieve();
        }

        void Retrieve()
        {
            Mytable = new CallCommonService().ReturnDataTable("select * from subject_col where typename = @type order by subjectcode", new[] { "@type" }, new object[] { TypeName });
            Mytable.TableNewRow += (s, e) =>
            {
                // Each new row takes a fresh id from BaseOp.GetTableId as soon as it is created.
                // subject_colid is also the key column that SaveTables receives.
                e.Row["subject_colid"] = BaseOp.GetTableId("subject_col");
                e.Row["typename"] = TypeName;
            };
            MainList.DataSource = Mytable;
        }

        void Save()
        {
            // Validate and EndCurrentEdit push the cell and row still being edited into Mytable.
            // Without them, the last typed value would be missing from the save.
            Validate();
            BindingContext[Mytable].EndCurrentEdit();
            try
            {
                new CallCommonService().SaveTables(new[] { Mytable }, new[] { "subject_col" }, new[] { "subject_colid" });
                // AcceptChanges runs only after SaveTables returns, so the saved edits are no
                // longer pending.
                Mytable.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseOp.Msg("保存失败! " + ex.Message);
            }
        }
    }
}
