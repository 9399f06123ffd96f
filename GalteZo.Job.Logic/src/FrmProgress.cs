using System.Drawing;
using System.Windows.Forms;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// 进度窗口: the small window with a progress bar the long job steps (OparateCustoms.UpdateToStore,
    /// OparateOrder.BillApprove) create while they report through GalteZo.Common.Client.Progress.
    /// </summary>
    public class FrmProgress : Form
    {
        private ProgressBar MyBar;

        public FrmProgress()
        {
            this.MyBar = new ProgressBar();
            this.MyBar.Dock = DockStyle.Fill;
            this.ClientSize = new Size(360, 24);
            this.Controls.Add(this.MyBar);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
