/*
 * Shows a log viewer window. Opening fetches the log from CallFileManageService as bytes, writes
 * it under a fixed local folder, and loads that file into the read-only text box. Deleting removes
 * the log through the same service, after confirmation, and clears the box. Any exception from
 * either action is caught and reported with a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MyControls;
using System.IO;
using System.Text;

using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmSysLog : FrmBase
    {
        public FrmSysLog()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Reads the whole file into one string, decoding it as UTF-8.
        /// </summary>
        public string Gettext(string strfile)
        {
            StreamReader sr = new StreamReader(strfile, System.Text.Encoding.UTF8);
            String strallline = sr.ReadToEnd();
            sr.Close();
            return strallline;
        }

        private void Btn_OpenLog_Click(object sender, EventArgs e)
        {
            CallFileManageService cf = new CallFileManageService();
            try
            {
                byte[] Bytes = cf.Compress("Out", "Out.log");
                string path = @"C:\VicSecret\Log";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path += @"\Out.log";
                // Only a positive result leads to loading the local file; zero or a negative value
                // shows the no-information message instead.
                int INum = cf.Decompress(Bytes, path);
                if (INum > 0)
                {
                    FileInfo f = new FileInfo(path);
                    f.OpenRead().Close();
                    txtLog.Text = Gettext(path);
                }
                else
                {
                    BaseOp.Msg("没有信息");
                }
            }
            catch (Exception)
            {
                BaseOp.Msg("不能找到Log.txt 文件！");
            }
        }

        private void Btn_DelLog_Click(object sender, EventArgs e)
        {
            CallFileManageService cf = new CallFileManageService();
            try
            {
                // The service delete and the clearing of the box run only when the user answers
                // Yes.
                if (BaseOp.Msg("确认直线删除日志？", ConstMsgType.MsgType_Question) == DialogResult.Yes)
                {
                    cf.DelFile("Out", "Out.log");
                    txtLog.Text = "";
                }
            }
            catch (Exception)
            {
                BaseOp.Msg("不能找到Log.txt 文件！");
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
