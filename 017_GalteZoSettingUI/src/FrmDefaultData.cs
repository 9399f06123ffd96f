using FastReport;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Controls;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI {
    public partial class FrmDefaultData : FrmBase {

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void consignee1_Leave(object sender, EventArgs e) {
          
            // Only an empty consignee box clears the four related fields; any other text leaves
            // the row as it is. Row 0 must exist, or the indexer throws.
            if (consignee1.Text == "") {
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(12378)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(12292)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(13890)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(13848)] = "";
                // Commits the pending edit so the cleared values reach the bound data source
                // instead of staying in the edit buffer.
                this.MyPuBinding.EndCurrentEdit();
                return;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed last, after the designer components.
            base.Dispose(disposing);
        }
    }
}
