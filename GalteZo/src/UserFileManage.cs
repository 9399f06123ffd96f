/*
 * File-management module panel with a single button, named and tagged FrmFileList, built through
 * the shared BeginButtons, InitButton and EndButtons sequence.
 */
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 文件管理功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserFileManage : UserButtonPanel
    {
        private MyFlatButton FrmFileList;

        public UserFileManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.FrmFileList = new MyFlatButton();
            this.BeginButtons();
            this.InitButton(this.FrmFileList, "FrmFileList", "文件管理", 0);
            this.EndButtons("UserFileManage");
        }
    }
}
