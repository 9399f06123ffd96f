/*
 * Shows the login window, signs the user in against the server on a background thread, and hands
 * control to the main form or to the external updater. The constructor builds BaseOp.UrlPath from
 * the INI file before anything else runs. Load then restores the remembered account and password,
 * refreshes the updater executable, resizes the company labels and runs any pending patch. Login
 * copies the typed values into fields and starts MyWork, whose DoWork checks the version, logs in
 * and loads base data while writing Result, Errortext and StrProgress. RunWorkerCompleted reads
 * those shared fields on the UI thread and chooses the next step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using MyControls;

namespace GalteZo.Main
{
	using GalteZo.Common.Client;

	/// <summary>
	/// Relies on FrmBase for the inherited PanrentPanel, which InitializeComponent hides and
	/// shrinks to 10x10.
	/// </summary>
	public class FrmLogin : FrmBase
	{
		/// <summary>
		/// Holds the designer components so that Dispose can release them with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region "#### 组件变量&窗体变量 ####"

		/// <summary>
		/// MyTimer显示提示字符串
		/// </summary>
		private string StrProgress = "";
		/// <summary>
		/// 返回结果
		/// </summary>
		private string Result = "";
		/// <summary>
		/// 登录的用户编号
		/// </summary>
		private string UserNo = "";

		/// <summary>
		/// Snapshot of the password box taken in Login, so the worker thread never reads the
		/// control; it is also the value encrypted into the INI file on success.
		/// </summary>
		private string UserPwd = "";
		/// <summary>
		/// 错误信息
		/// </summary>
		private string Errortext = "";
		#endregion

		#region "#### 初始化变量 ####"

		/// <summary>
		/// 当前软件版本
		/// </summary>
		private int CurrentVersion;
		/// <summary>
		/// 服务器新版本
		/// </summary>
		private int NewVersion;

		#endregion

		#region "#### 初始化用到的函数 ####"

		/// <summary>
		/// Runs mywork_DoWork off the UI thread; its three events are wired in InitializeComponent.
		/// </summary>
		private System.ComponentModel.BackgroundWorker MyWork;
		private DevComponents.DotNetBar.Controls.TextBoxX Txt_Pwd;
		private System.Windows.Forms.Label ShowText;
		private MyControls.MyButton btn_ok;
		private MyControls.MyTextBox Txt_UserNo;
		private MyControls.MyLoading loading;
		private MyControls.MyButton btn_cancle;
		private MyControls.MyLabel myLabel1;
		private MyControls.MyLabel myLabel2;
		private MyControls.MyCheckBox Chkbx_userno;
		private MyControls.MyCheckBox Chkbx_pass;
		private System.Windows.Forms.Label label2;
		private ArtTextLabel Lbl_name;
		private ArtTextLabel Lbl_CompanyName;
		private System.Windows.Forms.Label label1;
        private MyFlatButton connectserver;



		#endregion

		/// <summary>
		/// 调用或获取相关参数
		/// </summary>
		public FrmLogin()
			: base()
		{
            // Must run before GetUrlAndPort and Load, because they write to controls and fields
            // that it creates.
            InitializeComponent();
            // Sets BaseOp.UrlPath and CurrentVersion at construction, before Load and before any
            // server call.
            GetUrlAndPort();
		}
		#region "#### 登录画面加载 ####"


		private void FrmLogin_Load(object sender, System.EventArgs e)
		{
			
            // The flags are compared with the exact text "True", so any other stored value, or a
            // missing key, counts as not remembered.
            string boolCode = BaseOp.ReadIniData("LoginPara", "UserNoCode", "");
            string boolpass = BaseOp.ReadIniData("LoginPara", "PassCode", "");
            // Records the chosen adapter's MAC in BaseOp before any login attempt.
            BaseOp.NetCarID = GetMacAddress();

            //读取用户编码是否保持
            if (boolCode == "True")
            {
                Chkbx_userno.Checked = true;
                Txt_UserNo.Text = BaseOp.ReadIniData("LoginPara", "UserNo", "");
            }
            else
            {
                Chkbx_userno.Checked = false;
                Txt_UserNo.Text = "";
            }
            //读取是否记住密码
            if (boolpass == "True")
            {
                Chkbx_pass.Checked = true;
                // Decrypts with the same key that mywork_RunWorkerCompleted uses to encrypt, so
                // the two calls must stay in step.
                Txt_Pwd.Text = PublicClass.Decrypt(BaseOp.ReadIniData("LoginPara", "Pass", ""), "CHANGEME");
            }
            else
            {
                Chkbx_pass.Checked = false;
                Txt_Pwd.Text = "";
            }
            //判断光标是否跳到密码框
            if (this.Txt_UserNo.Text.Length > 0)
            {
                // A remembered account moves focus to the password box, so the user can type the
                // password and press Enter.
                this.ActiveControl = Txt_Pwd;
            }

            //更新升级文件
            UpdatUpdateExe();

            // Reduces the window height by one pixel on every load.
            this.Size = new Size(this.Size.Width, this.Size.Height - 1); 

            // Runs after the INI values are read, because it reads the CompanyName key from the
            // same LoginPara section.
            ShowCompany();
            //更新补丁
            string filePath = Application.StartupPath + "\\GalteZo.Patch.exe";
            if (System.IO.File.Exists(filePath))
            {
                // Process.Start launches the patch and WaitForExit blocks the UI thread until it
                // ends, so the patch finishes before the form appears.
                Process myPross = Process.Start(filePath);
                myPross.WaitForExit();
                // Deleting the patch after it has run means it runs once; the next load finds no
                // file.
                System.IO.File.Delete(filePath);
            }
		}
        /// <summary>
        /// Builds the server base URL from the encrypted IP and port keys, and reads the local
        /// version number from SysVersion.
        /// </summary>
        private void GetUrlAndPort()
        {
            string IP = PublicClass.Decrypt(BaseOp.ReadIniData("LoginPara", "IP", ""), "CHANGEME");
            string Port = PublicClass.Decrypt(BaseOp.ReadIniData("LoginPara", "port", ""), "CHANGEME");
            // int.Parse throws when SysVersion is empty or not a whole number, and because this
            // runs in the constructor the form is then not created.
            CurrentVersion = int.Parse(BaseOp.ReadIniData("LoginPara", "SysVersion", ""));
            if (Port.Length > 0)//加端口号
            {
                Port = ":" + Port;
            }
            // Any value that contains "http", including one with "https", is taken as already
            // having a scheme and is used unchanged.
            if (IP.Contains("http"))
            {
                BaseOp.UrlPath = IP + Port;
            }
            else
            {
                BaseOp.UrlPath = "http://" + IP + Port;
            }
        }

        #endregion

        /// <summary>
        /// 控制加载动画显示
        /// </summary>
        /// <param name="Arg_bool"></param>
        private void ControlShow(bool Arg_bool)
        {
            loading.Visible = Arg_bool;
            loading.Active = Arg_bool;
            // Clears the status line whenever the spinner is shown or hidden, so old progress text
            // never stays on screen.
            ShowText.Text = "";
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
		/// <param name="e"></param>
        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            Login();
        }
        /// <summary>
        /// 回车登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Pwd_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter.
            if (e.KeyValue == 13)
            {
                // Focus moves to the OK button before the login starts.
                this.ActiveControl = btn_ok;
                Login();//回车登录
            }
        }
        /// <summary>
        /// 进行登录
        /// </summary>
        private void Login()
        {
            // The typed values are copied here on the UI thread, because DoWork must not touch
            // controls.
            UserNo = Txt_UserNo.Text;
            UserPwd = Txt_Pwd.Text;
            Errortext = "";
            MyWork.WorkerReportsProgress = true;
            // The IsBusy check stops a second run when Enter and a click come close together; the
            // second request is simply dropped.
            if (!MyWork.IsBusy)
            {
                this.ControlShow(true);
                MyWork.RunWorkerAsync();
            }
        }
        /// <summary>
        /// 工作线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mywork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                StrProgress = "检测软件更新 ……";  //发送更新文本
                MyWork.ReportProgress(1, StrProgress);
                CallCommonService CommonSvr = new CallCommonService();
                StrProgress = "登陆服务器验证 ……";
                // The version check runs before the login, so an outdated client never sends
                // credentials.
                NewVersion = CommonSvr.GetVersion();

                // If the server version is 12 and CurrentVersion is 11, Result becomes "UpdateExe"
                // and none of the base data is fetched.
                if (NewVersion > CurrentVersion)
                {
                    Result = "UpdateExe"; //需要软件更新
                    return;
                }
                StrProgress = "正在登陆用户 ……";
                MyWork.ReportProgress(2, StrProgress);
                // Any value above zero counts as success; zero or a negative value sets Result to
                // "Error".
                int x = CommonSvr.Login(UserNo, UserPwd);
                if (x > 0)
                {
                    Result = "LoginSuccess"; //否则表示登录成功
                    #region "#### 获取基础数据 ####"
                    StrProgress = "获取系统代码 ……"; //发送更新文本
                    MyWork.ReportProgress(3, StrProgress);
                    // The base data is loaded one call at a time in this order, and an exception
                    // in any call skips the rest and goes to the catch.
                    GetBaseData.SysCode();

                    StrProgress = "获取系统币种 ……"; //发送更新文本
                    MyWork.ReportProgress(4, StrProgress);
                    GetBaseData.GetCur();

                    StrProgress = "获取备忘录 ……"; //发送更新文本
                    MyWork.ReportProgress(5, StrProgress);
                    GetBaseData.GetMyWork();

                    StrProgress = "获取部门 ……"; //发送更新文本
                    MyWork.ReportProgress(5, StrProgress);
                    GetBaseData.GetDeptInfo();

                    StrProgress = "获取系统参数 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.GetSyspara();

                    StrProgress = "获取报表打印信息 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.BillReport();

                    StrProgress = "获取仓库信息 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.Getwhs();

                    StrProgress = "获取导出口岸 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.Export();

                    StrProgress = "获取常用报表业务 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.GetMyReport();

                    StrProgress = "获取默认数据 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.GetDefalutData();

                    StrProgress = "获取个人业务权限 ……"; //发送更新文本
                    MyWork.ReportProgress(6, StrProgress);
                    GetBaseData.UserQryRole();

                    StrProgress = "获取常用费用 ……"; //发送更新文本
                    MyWork.ReportProgress(7, StrProgress);
                    GetBaseData.GetAccount();

                    StrProgress = "获取费用名 ……"; //发送更新文本
                    MyWork.ReportProgress(8, StrProgress);
                    GetBaseData.GetFeeName();

                    StrProgress = "获取用户角色信息 ……"; //发送更新文本
                    MyWork.ReportProgress(9, StrProgress);
                    GetBaseData.GetUserRole(); 
                    #endregion
                    
                }
                else
                {
                    Result = "Error";  //否则表示登录失败
                }
            }
            catch (Exception Exp)
            {
                // Only Errortext is set here and Result keeps its earlier value, so the completed
                // handler must check Errortext first.
                Errortext = Exp.Message;  //并返回错误信息
            }
        }
        /// <summary>
        ///  准备线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the current StrProgress field, not e.UserState, so the text is whatever the
            // worker last wrote when this handler runs.
            ShowText.Text = StrProgress;
        }
        /// <summary>
        /// 工作线程完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mywork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The branches are checked in a set order: exception, update, failed login, and then
            // success as the fall-through.
            if (!string.IsNullOrEmpty(Errortext))  //查看错误信息
            {
                this.ControlShow(false);
                // A Yes answer opens the remote web login in the default browser; either answer
                // leaves the form open for another try.
                if (BaseOp.Msg("连接服务器异常：" + Errortext + "\n是否尝试连接远程服务器？", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("https://203.0.113.10:8098/Login.aspx");
                }
                return;
            }
            if (Result == "UpdateExe")
            {
                this.Hide();
                string StrPars = BaseOp.UrlPath + ",3," + NewVersion.ToString() + ",1," + Application.ExecutablePath;

                System.Diagnostics.Process.Start(Application.StartupPath + "\\GalteZo.AutoUpdate.exe", StrPars);
                
                // The application exits so that the updater can replace the running executable.
                Application.Exit();
                return;
            }
            if (Result == "Error")
            {
                this.ControlShow(false);
                BaseOp.Msg("请检查登录账户或密码是否正确！");
                Txt_Pwd.Focus();
                // Selects up to the first 20 characters so the user can retype the password at
                // once.
                Txt_Pwd.Select(0, 20);
                return;
            }

            //只有登录成功的情况下才保存登录信息
            if (Chkbx_userno.Checked == true)
            {
                BaseOp.WriteIniData("LoginPara", "UserNo", UserNo);//写入登录账户
                BaseOp.WriteIniData("LoginPara", "UserNoCode", "True");//写入是保持登录账户
            }
            else
            {
                BaseOp.WriteIniData("LoginPara", "UserNo", "");//清空登录账户
                BaseOp.WriteIniData("LoginPara", "UserNoCode", "False");//写入不保持登录账户
            }
            if (Chkbx_pass.Checked == true)
            {
                // Encrypted with the key that FrmLogin_Load uses to decrypt.
                BaseOp.WriteIniData("LoginPara", "Pass", PublicClass.Encrypt(UserPwd, "CHANGEME"));//写入登录密码
                BaseOp.WriteIniData("LoginPara", "PassCode", "True");//写入保持登录密码
            }
            else
            {
                BaseOp.WriteIniData("LoginPara", "Pass", "");//清空登录密码
                BaseOp.WriteIniData("LoginPara", "PassCode", "False");//写入不保持登录密码
            }

            // GetLocalIP also stores the host name in BaseOp.ComputerName as a side effect.
            BaseOp.ComputerIp = GetLocalIP();
            PublicClass.SetLogIn();

            FrmMain frm = new FrmMain();  //打开主窗体
            // The new form is set as Program.context.MainForm before this form closes.
            Program.context.MainForm = frm;
            this.Hide();
            loading.Active = false;
            frm.Show();
            this.Close();
        }
        /// <summary>
        /// 退出应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancle_Click(object sender, System.EventArgs e)
        {
            // Closes the form only; it does not check whether MyWork is still running.
            this.Close();
        }
        /// <summary>
        /// 连接服务器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Connectserver_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns.
            using (FrmApply Apply = new FrmApply())
            {
                Apply.ShowDialog();
            }
        }
        /// <summary>
        /// 更新“升级文件”
        /// </summary>
        private void UpdatUpdateExe()
        {
            // Moves a downloaded updater from the Update folder over the copy in the startup
            // folder, overwriting it.
            try
            {
                if (System.IO.Directory.Exists(Application.StartupPath + "\\Update"))
                {

                    if (System.IO.File.Exists(Application.StartupPath + "\\Update\\GalteZo.AutoUpdate.exe"))
                    {
                        System.IO.File.Copy(Application.StartupPath + "\\Update\\GalteZo.AutoUpdate.exe", Application.StartupPath + "\\GalteZo.AutoUpdate.exe", true);
                    }

                    // The whole Update folder is deleted even when it holds no updater, so it
                    // never survives a load.
                    System.IO.Directory.Delete(Application.StartupPath + "\\Update", true);
                }
            }
            catch (Exception Exp)
            {
                // Errors are only reported, and Load goes on with the existing updater.
                BaseOp.Msg("更新升级文件出错 " + Exp.Message);
            }
        }
        /// <summary>
        /// Returns the first IPv4 address of this host, or an empty string when there is none or
        /// the lookup throws.
        /// </summary>
        private string GetLocalIP()
        {
            try
            {
                string HostName = Dns.GetHostName(); //得到主机名
                BaseOp.ComputerName = HostName;
                IPHostEntry IpEntry = Dns.GetHostEntry(HostName);
                for (int i = 0; i < IpEntry.AddressList.Length; i++)
                {
                    // IPv6 entries are skipped, and the order of AddressList decides which IPv4
                    // address wins.
                    if (IpEntry.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        return IpEntry.AddressList[i].ToString();
                    }

                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Chooses the MAC address of the fastest adapter and returns an empty string when no
        /// adapter qualifies.
        /// </summary>
        private string GetMacAddress()
        {
           
                string MAC = string.Empty;
                // Starting at -1 lets an adapter that reports speed 0 still qualify.
                long maxSpeed = -1;

                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in adapters)
                {
                    string tempMac = adapter.GetPhysicalAddress().ToString();
                    // The strict greater-than keeps the first adapter on a tie, and the length
                    // test drops addresses shorter than 12 hex digits, such as the empty one of a
                    // loopback adapter.
                    if (adapter.Speed > maxSpeed &&
                        !string.IsNullOrEmpty(tempMac) && tempMac.Length >= 12)
                    {
                        maxSpeed = adapter.Speed;
                        MAC = tempMac;
                    }
                }

                return MAC;
               

        }
        /// <summary>
        /// 链接远程服务器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_LinkMe_Click(object sender, EventArgs e)
        {
            // Opens the same remote web login as the connection-error prompt in
            // mywork_RunWorkerCompleted.
            System.Diagnostics.Process.Start("https://203.0.113.10:8098/Login.aspx");
        }
        /// <summary>
        /// 反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OutModel_Click(object sender, EventArgs e)
        {
            using (FrmFeedback Feedback = new FrmFeedback())
            {
                Feedback.ShowDialog();
            }

        }

        #region "#### 显示公司名称 ####"
        /// <summary>
        /// Fits the two title labels to the company name read from the INI file; names of 2, 3 or 4
        /// characters get tuned layouts.
        /// </summary>
        private void ShowCompany()
        {
            string str = BaseOp.ReadIniData("LoginPara", "CompanyName", "");
            // An empty value keeps the designer text and layout.
            if (str.Length > 0)
            {
                Lbl_CompanyName.Text = str;

                //根据名称长度来确定大小及位置
                if (Lbl_CompanyName.Text.Length == 2)
                {
                    Lbl_CompanyName.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_CompanyName.Location = new System.Drawing.Point(35, 33);
                    Lbl_CompanyName.Size = new System.Drawing.Size(118, 48);

                    Lbl_name.Font = new System.Drawing.Font("微软雅黑", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_name.Location = new System.Drawing.Point(139, 47);
                    Lbl_name.Size = new System.Drawing.Size(219, 33);
                }
                if (Lbl_CompanyName.Text.Length == 3)
                {
                    Lbl_CompanyName.Font = new System.Drawing.Font("微软雅黑", 32.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_CompanyName.Location = new System.Drawing.Point(32, 39);
                    Lbl_CompanyName.Size = new System.Drawing.Size(151, 43);

                    Lbl_name.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_name.Location = new System.Drawing.Point(174, 49);
                    Lbl_name.Size = new System.Drawing.Size(193, 29);
                }
                // These values match the ones InitializeComponent sets, so a 4-character name
                // keeps the default layout.
                if (Lbl_CompanyName.Text.Length == 4)
                {
                    Lbl_CompanyName.Font = new System.Drawing.Font("微软雅黑", 29.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_CompanyName.Location = new System.Drawing.Point(20, 42);
                    Lbl_CompanyName.Size = new System.Drawing.Size(177, 39);

                    Lbl_name.Font = new System.Drawing.Font("微软雅黑", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    Lbl_name.Location = new System.Drawing.Point(188, 53);
                    Lbl_name.Size = new System.Drawing.Size(180, 27);
                }
            }
        } 
        #endregion

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 
        /// <summary>
        /// Designer-built layout that also wires MyWork's DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers and the button, key and Load events; Chkbx_userno starts
        /// checked here, but Load always sets both check boxes from the INI file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.Txt_Pwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ShowText = new System.Windows.Forms.Label();
            this.btn_ok = new MyControls.MyButton();
            this.Txt_UserNo = new MyControls.MyTextBox();
            this.loading = new MyControls.MyLoading();
            this.btn_cancle = new MyControls.MyButton();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.Chkbx_userno = new MyControls.MyCheckBox();
            this.Chkbx_pass = new MyControls.MyCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl_name = new MyControls.ArtTextLabel();
            this.Lbl_CompanyName = new MyControls.ArtTextLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.connectserver = new MyControls.MyFlatButton();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.BackColor = System.Drawing.Color.Black;
            this.PanrentPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.PanrentPanel.Location = new System.Drawing.Point(37, 121);
            this.PanrentPanel.Size = new System.Drawing.Size(10, 10);
            this.PanrentPanel.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mywork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mywork_RunWorkerCompleted);
            this.MyWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.MyWork_ProgressChanged);
            // 
            // Txt_Pwd
            // 
            this.Txt_Pwd.Border.Class = "TextBoxBorder";
            this.Txt_Pwd.Location = new System.Drawing.Point(215, 182);
            this.Txt_Pwd.Name = "Txt_Pwd";
            this.Txt_Pwd.PasswordChar = '*';
            this.Txt_Pwd.Size = new System.Drawing.Size(142, 21);
            this.Txt_Pwd.TabIndex = 1;
            this.Txt_Pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Pwd_KeyDown);
            // 
            // ShowText
            // 
            this.ShowText.BackColor = System.Drawing.Color.Transparent;
            this.ShowText.ForeColor = System.Drawing.Color.Gray;
            this.ShowText.Location = new System.Drawing.Point(168, 259);
            this.ShowText.Name = "ShowText";
            this.ShowText.Size = new System.Drawing.Size(257, 14);
            this.ShowText.TabIndex = 22;
            this.ShowText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Location = new System.Drawing.Point(202, 223);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 24);
            this.btn_ok.TabIndex = 23;
            this.btn_ok.Text = "登 录";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // Txt_UserNo
            // 
            this.Txt_UserNo.Border.Class = "TextBoxBorder";
            this.Txt_UserNo.Location = new System.Drawing.Point(215, 144);
            this.Txt_UserNo.Name = "Txt_UserNo";
            this.Txt_UserNo.Number = false;
            this.Txt_UserNo.Size = new System.Drawing.Size(142, 21);
            this.Txt_UserNo.TabIndex = 0;
            // 
            // loading
            // 
            this.loading.Active = false;
            this.loading.BackColor = System.Drawing.Color.Transparent;
            this.loading.Color = System.Drawing.Color.Gray;
            this.loading.InnerCircleRadius = 6;
            this.loading.Location = new System.Drawing.Point(141, 256);
            this.loading.Name = "loading";
            this.loading.NumberSpoke = 9;
            this.loading.OuterCircleRadius = 7;
            this.loading.RotationSpeed = 58;
            this.loading.Size = new System.Drawing.Size(22, 18);
            this.loading.SpokeThickness = 4;
            this.loading.StylePreset = MyControls.MyLoading.StylePresets.MacOSX;
            this.loading.TabIndex = 21;
            this.loading.Text = "myLoading1";
            this.loading.Visible = false;
            // 
            // btn_cancle
            // 
            this.btn_cancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancle.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cancle.ForeColor = System.Drawing.Color.Black;
            this.btn_cancle.Location = new System.Drawing.Point(282, 223);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(75, 24);
            this.btn_cancle.TabIndex = 23;
            this.btn_cancle.Text = "取 消";
            this.btn_cancle.UseVisualStyleBackColor = false;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(153, 147);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 20;
            this.myLabel1.Text = "登录账户：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(153, 186);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 20;
            this.myLabel2.Text = "账户密码：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Chkbx_userno
            // 
            this.Chkbx_userno.AutoSize = true;
            this.Chkbx_userno.BackColor = System.Drawing.Color.Transparent;
            this.Chkbx_userno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(144)))), ((int)(((byte)(178)))));
            this.Chkbx_userno.Checked = true;
            this.Chkbx_userno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkbx_userno.ForeColor = System.Drawing.Color.Black;
            this.Chkbx_userno.Location = new System.Drawing.Point(360, 144);
            this.Chkbx_userno.Name = "Chkbx_userno";
            this.Chkbx_userno.Size = new System.Drawing.Size(72, 16);
            this.Chkbx_userno.TabIndex = 33;
            this.Chkbx_userno.Text = "保持账户";
            this.Chkbx_userno.UseVisualStyleBackColor = false;
            // 
            // Chkbx_pass
            // 
            this.Chkbx_pass.AutoSize = true;
            this.Chkbx_pass.BackColor = System.Drawing.Color.Transparent;
            this.Chkbx_pass.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(144)))), ((int)(((byte)(178)))));
            this.Chkbx_pass.ForeColor = System.Drawing.Color.Black;
            this.Chkbx_pass.Location = new System.Drawing.Point(360, 183);
            this.Chkbx_pass.Name = "Chkbx_pass";
            this.Chkbx_pass.Size = new System.Drawing.Size(72, 16);
            this.Chkbx_pass.TabIndex = 33;
            this.Chkbx_pass.Text = "保持密码";
            this.Chkbx_pass.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(375, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "物流管理";
            // 
            // Lbl_name
            // 
            this.Lbl_name.ArtTextStyle = MyControls.ArtTextStyle.Glow;
            this.Lbl_name.AutoSize = true;
            this.Lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_name.BorderColor = System.Drawing.Color.SteelBlue;
            this.Lbl_name.Font = new System.Drawing.Font("微软雅黑", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_name.ForeColor = System.Drawing.Color.White;
            this.Lbl_name.Location = new System.Drawing.Point(188, 53);
            this.Lbl_name.Name = "Lbl_name";
            this.Lbl_name.Size = new System.Drawing.Size(180, 27);
            this.Lbl_name.TabIndex = 37;
            this.Lbl_name.Text = "示例企业管理软件";
            this.Lbl_name.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Lbl_CompanyName
            // 
            this.Lbl_CompanyName.ArtTextStyle = MyControls.ArtTextStyle.Glow;
            this.Lbl_CompanyName.AutoSize = true;
            this.Lbl_CompanyName.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CompanyName.BorderColor = System.Drawing.Color.SteelBlue;
            this.Lbl_CompanyName.Font = new System.Drawing.Font("微软雅黑", 29.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_CompanyName.ForeColor = System.Drawing.Color.White;
            this.Lbl_CompanyName.Location = new System.Drawing.Point(20, 42);
            this.Lbl_CompanyName.Name = "Lbl_CompanyName";
            this.Lbl_CompanyName.Size = new System.Drawing.Size(177, 39);
            this.Lbl_CompanyName.TabIndex = 36;
            this.Lbl_CompanyName.Text = "示例企业";
            this.Lbl_CompanyName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(381, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "企业版";
            // 
            // connectserver
            // 
            this.connectserver.BackColor = System.Drawing.Color.Transparent;
            this.connectserver.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.connectserver.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.connectserver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.connectserver.ForeColor = System.Drawing.Color.DodgerBlue;
            this.connectserver.Location = new System.Drawing.Point(37, 222);
            this.connectserver.Name = "connectserver";
            this.connectserver.Size = new System.Drawing.Size(75, 23);
            this.connectserver.TabIndex = 38;
            this.connectserver.Text = "联系我们";
            this.connectserver.UseVisualStyleBackColor = true;
            this.connectserver.Click += new System.EventHandler(this.Connectserver_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(443, 285);
            this.Controls.Add(this.connectserver);
            this.Controls.Add(this.Lbl_name);
            this.Controls.Add(this.Lbl_CompanyName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Txt_UserNo);
            this.Controls.Add(this.Txt_Pwd);
            this.Controls.Add(this.Chkbx_pass);
            this.Controls.Add(this.loading);
            this.Controls.Add(this.Chkbx_userno);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.ShowText);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.myLabel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsResize = true;
            this.Location = new System.Drawing.Point(4, 25);
            this.Name = "FrmLogin";
            this.ShowInTaskbar = true;
            this.Text = "GalteZo";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.Controls.SetChildIndex(this.myLabel2, 0);
            this.Controls.SetChildIndex(this.btn_cancle, 0);
            this.Controls.SetChildIndex(this.ShowText, 0);
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.Controls.SetChildIndex(this.myLabel1, 0);
            this.Controls.SetChildIndex(this.Chkbx_userno, 0);
            this.Controls.SetChildIndex(this.loading, 0);
            this.Controls.SetChildIndex(this.Chkbx_pass, 0);
            this.Controls.SetChildIndex(this.Txt_Pwd, 0);
            this.Controls.SetChildIndex(this.Txt_UserNo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.PanrentPanel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Lbl_CompanyName, 0);
            this.Controls.SetChildIndex(this.Lbl_name, 0);
            this.Controls.SetChildIndex(this.connectserver, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
