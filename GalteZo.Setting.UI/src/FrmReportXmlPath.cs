/*
 * Lets the user choose six folder paths and stores them as settings under the "Path" section,
 * using a key equal to each text box's name. Loading the form fills every box through
 * BaseOp.ReadIniData. Each "..." button opens a folder picker for its own box. Saving validates
 * and writes the boxes one at a time, in the order they appear on screen.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmReportXmlPath : FrmBase
    {
        public FrmReportXmlPath() {
            InitializeComponent();
        }

        /// <summary>
        /// Each box is checked and then written before the next box is checked. An empty box shows
        /// a message, moves focus to that box and returns. Boxes already written stay saved, and
        /// the boxes after it are not written.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e) {
            // Only an exact empty string stops the save, so a value made only of spaces passes and
            // is stored.
            if (Custompath.Text == "") {
                BaseOp.Msg("请输入报文接收成功路径！");
                this.ActiveControl = Custompath;
                return;
            }
            BaseOp.WriteIniData("Path", "Custompath", Custompath.Text);
            if (SendSuccesspath.Text == "") {
                BaseOp.Msg("请输入报文发送成功路径！");
                this.ActiveControl = SendSuccesspath;
                return;
            }
            BaseOp.WriteIniData("Path", "SendSuccesspath", SendSuccesspath.Text);
            if (SendFailpath.Text == "") {
                BaseOp.Msg("请输入报文发送失败路径！");
                this.ActiveControl = SendFailpath;
                return;
            }
            BaseOp.WriteIniData("Path", "SendFailpath", SendFailpath.Text);
            if (RCustompath.Text == "") {
                BaseOp.Msg("请输入填单打印报文失败路径！");
                this.ActiveControl = RCustompath;
                return;
            }
            BaseOp.WriteIniData("Path", "RCustompath", RCustompath.Text);
            if (CCustompath.Text == "") {
                BaseOp.Msg("请输入二次申报报文失败路径！");
                this.ActiveControl = CCustompath;
                return;
            }
            BaseOp.WriteIniData("Path", "CCustompath", CCustompath.Text);
            if (SCustompath.Text == "") {
                BaseOp.Msg("请输入预录入报文失败路径！");
                this.ActiveControl = SCustompath;
                return;
            }
            // After the last write, no message is shown and the form stays open.
            BaseOp.WriteIniData("Path", "SCustompath", SCustompath.Text);
            
        }

        /// <summary>
        /// Closes without writing anything, so edits not yet saved are discarded.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The empty-string default makes a missing key show as an empty box. The key names must
        /// match those written in Btn_Save_Click.
        /// </summary>
        private void FrmReportXmlPath_Load(object sender, EventArgs e) {
            Custompath.Text = BaseOp.ReadIniData("Path", "Custompath", "");
            SendSuccesspath.Text = BaseOp.ReadIniData("Path", "SendSuccesspath", "");
            SendFailpath.Text = BaseOp.ReadIniData("Path", "SendFailpath", "");
            RCustompath.Text = BaseOp.ReadIniData("Path", "RCustompath", "");
            CCustompath.Text = BaseOp.ReadIniData("Path", "CCustompath", "");
            SCustompath.Text = BaseOp.ReadIniData("Path", "SCustompath", "");
        }

        /// <summary>
        /// Only an OK result replaces the text, so cancelling keeps the current value. The five
        /// handlers below follow this same pattern for their own boxes.
        /// </summary>
        private void Btn_CustomsPath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                Custompath.Text = folder.SelectedPath;
            }
        }

        private void Btn_RCustomsPath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                RCustompath.Text = folder.SelectedPath;
            }
        }

        private void Btn_CCustomsPath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                CCustompath.Text = folder.SelectedPath;
            }
        }

        private void Btn_SCustomsPath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                SCustompath.Text = folder.SelectedPath;
            }
        }

        private void Btn_SendSuccesspath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                SendSuccesspath.Text = folder.SelectedPath;
            }
        }

        private void Btn_SendFailpath_Click(object sender, EventArgs e) {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK) {
                SendFailpath.Text = folder.SelectedPath;
            }
        }
    }
}
