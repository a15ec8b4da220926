/*
 * Runs the member-management service host and edits the settings that clients use to reach it. On
 * load the form fills the client fields from _Config.global_Set and the server fields from
 * S_global_Set, and it disables the server panel unless a marker file under Documents exists. On
 * such a server host, Shown starts the service at once: the port is checked, then the database,
 * then the software identifier, and only then is the WcfServer started. The running state comes
 * back through StateChange, which updates the labels, the tray icon and _isRunning. Closing saves
 * the settings and hides the window to the tray; only the tray's exit item really ends the
 * program.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using C_MainExe;
using S_MainExe;
using Parameters;
using Parameters.业务逻辑层._99系统;
using PublicFunction;
using Frame.Database;
namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// Initialize_启动服务 runs on Shown and on every start click, so this flag makes sure the
        /// StateChange handler is attached only once. Without it, each restart would add another
        /// handler and every state change would update the UI several times.
        /// </summary>
        bool _is_StateChange_已经注册 = false;

        #region 属性
        // 指示Wcf服务是否正在运行
        bool _isRunning = false;
        // 创建一个Wcf服务的实例
        S_MainExe.WcfServer _WcfServer = new S_MainExe.WcfServer();


        /// <summary>
        /// Set only by the tray's exit menu item. FormClosing checks it and lets the close go
        /// through instead of hiding the window.
        /// </summary>
        bool is_是否退出程序 = false;//一旦为真 直接退出

        /// <summary>
        /// Cleared by CheckOk_登陆密码 after a correct password, and set again each time FormClosing
        /// hides the window. After the window is reopened, unlocking the settings asks for the
        /// password again.
        /// </summary>
        bool _isNeed_检查密码 = true;//一旦检查密码成功 为false

        #endregion
        public SG_Manager()
        {
            InitializeComponent();
        }

        #region 窗口事件

        private void SG_Manager_Load(object sender, EventArgs e)
        {
            // The host-name box and the account box are never shown together, because both
            // visibility switches set them to opposite values. So the host-name box is moved onto
            // the account box's spot.
            txt_主机名称_客户端.Location = txt_输入账号_客户端.Location;
            // The marker file marks this machine as a server host; Shown makes the same check
            // before it auto-starts the service.
            if (File.Exists(S_global_Set.AppStartPath + "Documents\\安装服务端.txt") == false)
            {
                panel_服务端配置.Enabled = false; //客户端主机不允许启动服务，否则会发生自己连接自己正在运行的服务端情况
            }
            lb_本地配置文件全路径.Text = "配置文件:" + S_global_Set.AppStartPath + "Documents\\Local_set.xml";

            Initialize_参数显示();

            // Only a stored value of 1 checks the box; any other stored value leaves it unchecked.
            int i = CommonX.LoadReg("个性化设置", "会员管理服务器", "开机启动", 1);////读出自启动是否被选中
            // If this changes Checked from false to true, chk_开机启动_CheckedChanged fires. It writes
            // the registry and calls SetAutoRun with Focused false, because the box has no focus
            // yet.
            chk_开机启动.Checked = (i == 1 ? true : false);

            // CheckedChanged does not fire when the box stays unchecked, so the autorun entry is
            // brought in line with the box here on every load.
            CommonX.SetAutoRun(Application.ExecutablePath, chk_开机启动.Checked, false);

        }

        /// <summary>
        /// 服务端主机显示窗口后自动启动服务，启动成功则转入托盘
        /// </summary>
        private void SG_Manage_Shown(object sender, EventArgs e)
        {
            // The service is started on its own only on server hosts; other machines must use the
            // start button.
            if (File.Exists(S_global_Set.AppStartPath + "Documents\\安装服务端.txt"))
            {
                string str_启动结果 = Initialize_启动服务();
                // On success, Close is called. FormClosing locks the settings, saves them, cancels
                // the close and hides the window, so a server host goes straight to the tray. On
                // failure the error text is dropped and the window stays open with red status
                // labels.
                if (str_启动结果 == "")
                {
                    this.Close();
                }
            }
        }

        #region 初始化
        private void Initialize_参数显示()
        {
            #region 客户端取值
            // The three checks are independent string compares against enum names. If the stored
            // mode matches none of them, the designer default stays: host-name mode is checked.
            if (_Config.global_Set.str_IP获取方式 == _Config.Type_IP获取方式.通过主机名获取.ToString())
            {
                rb_使用主机名称.Focus();
                rb_使用主机名称.Checked = true;
            }
            if (_Config.global_Set.str_IP获取方式 == _Config.Type_IP获取方式.通过新海账号获取IP.ToString())
            {
                rb_使用新海账号.Focus();
                rb_使用新海账号.Checked = true;
            }
            if (_Config.global_Set.str_IP获取方式 == _Config.Type_IP获取方式.通过新海服务器租用获取.ToString())
            {
                rb_租用服务器.Focus();
                rb_租用服务器.Checked = true;
            }
            // Focus has no effect before the form is shown, so the boxes of the selected mode are
            // shown here directly.
            txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible = rb_使用主机名称.Checked;
            // Both account modes show the same account, password and IP-test controls; only the
            // account label text below tells them apart.
            txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible = btn_客户端_获取服务器外网IP.Visible = lb_客户端_输入密码.Visible = lb_客户端_输入账号.Visible = !rb_使用主机名称.Checked;
            if (rb_使用新海账号.Checked)
            {
                lb_客户端_输入账号.Text = "新海账号";
            }
            if (rb_租用服务器.Checked)
            {
                lb_客户端_输入账号.Text = "卡号";
            }
            // Every field is filled whatever the mode, so switching modes later shows the stored
            // values of the other mode.
            txt_主机名称_客户端.Text = _Config.global_Set.ServerIP;
            txt_输入账号_客户端.Text = _Config.global_Set.str_新海账号;
            txt_输入密码_客户端.Text = _Config.global_Set.str_新海密码;
            txt_服务器端口号_客户端.Text = _Config.global_Set.ServerPort.ToString();
            #endregion

            #region 服务端取值
            // This label shows the raw database name and replaces the designer's placeholder text.
            txt_当前帐套.Text = S_global_Set.db_数据库名;

            lb_服务端口号.Text = "(服务端口号:" + Parameters.S_global_Set.wcf_Port + ")";
            txt_备份路径.Text = S_global_Set.db_数据库备份路径.Trim();
            #endregion
        }
        #endregion

        /// <summary>
        /// 启动服务，成功返回空字符串，失败返回错误信息
        /// </summary>
        /// <returns></returns>
        private string Initialize_启动服务()
        {
            // The steps run in a fixed order: port, database, software identifier, then the WCF
            // start. Each failure is thrown and caught below, so the caller only gets "" or a
            // prefixed message.
            try
            {
                // The stop icon and red labels are set first, so a failure at any later step
                // leaves the UI in the "not connected" state.
                NotifyIcon_托盘.Icon = Resource1.stop;
                set_文字内容及颜色(false, false);

                #region 测试启动IP地址及端口号能不能用
                // An empty result means the IP and port can be used; any other text is the reason
                // why not.
                string str_端口监听状态 = S_MainExe.WcfServer.test_测试IP地址及端口号(Parameters.S_global_Set.wcf_IP, Parameters.S_global_Set.wcf_Port);
                if (str_端口监听状态 != "")
                {
                    throw new Exception(str_端口监听状态);
                }
                #endregion

                #region 测试数据库能不能连接
                ConnectMsg connMsg = ConnectMsg.ConMsg_From_Globle_Set;
                string str_连接数据库错误 = S_MainExe.MyDatabase.do_数据库连接(connMsg);
                if (str_连接数据库错误 != "")
                {
                    throw new Exception(str_连接数据库错误);
                }
                // Both labels turn blue and, through set_文字内容及颜色, the start button is enabled.
                // This happens only after a successful database connection.
                set_文字内容及颜色(true, true); 
                #endregion



                #region 测试软件标识是否正确
                // The shared DBConnect connection string is set before the Biz_系统 calls that
                // follow it.
                Parameters.数据处理层.DBConnect.ConnectString = Parameters.S_global_Set.return_数据库连接字符串();
                Biz_系统 bll_系统 = new Biz_系统();
                if (bll_系统.IsOk_软件标识() == false)
                {
                    throw new Exception("软件标识错误!"); 
                }
                #endregion

                // Calling the handler directly with false runs its stopped branch. lb_State ends
                // up as "会员管理服务已停止", the Tag holds "等待启动服务", the error hint label becomes visible
                // and _isRunning becomes false.
                S_MainExe_StateChange(false, "等待启动服务");//启动过程中的提示


                #region 启动WCF服务
                if (this._is_StateChange_已经注册 == false)
                {
                    _WcfServer.StateChange += new S_MainExe.WcfChangeStateHandler(S_MainExe_StateChange);
                    _is_StateChange_已经注册 = true;
                }

                KeyValuePair<string, int> wcfCon = new KeyValuePair<string, int>(Parameters.S_global_Set.wcf_IP, S_DataType.int_from_obj(Parameters.S_global_Set.wcf_Port));

                // This method never sets _isRunning to true; the running state comes only through
                // StateChange.
                _WcfServer.Start(wcfCon);
                #endregion

                // If saving the install date fails, only a message is shown; the start still
                // counts as a success.
                if (new Parameters.业务逻辑层._99系统.Biz_系统().Add_首次安装系统日期() == false)
                {
                    MessageBox.Show("保存安装系统日期失败");
                }

                NotifyIcon_托盘.Icon = Resource1.run;
                return "";
            }
            catch (Exception ex)
            {
                // Every failing step, including the three tests above, ends here with the same
                // prefix.
                return "启动时错误:" + ex.Message;
            }
        }


        /// <summary>
        /// 异步执行Service StateChange状态 根据状态弹出提示气泡信息
        /// </summary>
        /// <param name="isRunning"></param>
        /// <param name="stateMessage"></param>
        private void S_MainExe_StateChange(bool isRunning, string stateMessage)
        {
            // _isRunning is set before Invoke, on the calling thread. It gates the database,
            // account-set and port buttons, and it picks the branch in btn_Start_Click.
            _isRunning = isRunning;

            // Invoke runs the lambda on the form's thread and blocks the caller until it ends, so
            // the handler can be raised from a worker thread.
            this.Invoke(new Action(() =>
            {

                // Both branches overwrite this text. The original message survives only in the Tag
                // in the stopped branch.
                lb_State.Text = stateMessage; //异步显示在Label上

                if (isRunning)
                {
                    lb_State.Text = "会员管理服务正在运行...";
                    //通知托盘程序改变托盘图标
                    NotifyIcon_托盘.Icon = Resource1.run;

                    // 显示 停止服务 按钮
                    btn_Start.Text = "停用";
                    //显示在托盘上的信息
                    NotifyIcon_托盘.Text = "会员管理服务正在运行...";

                    this.lb_状态_服务状态.Text = "服务启动成功";
                    this.lb_状态_服务状态.ForeColor = Color.Blue;
                    // An empty Tag makes lb_状态_服务状态_MouseDoubleClick show nothing after a
                    // successful start.
                    this.lb_状态_服务状态.Tag = "";

                    lb_服务明细错误提示.Visible = false;
                }
                else
                {
                    lb_State.Text = "会员管理服务已停止";
                    //通知托盘程序改变托盘图标
                    NotifyIcon_托盘.Icon = Resource1.stop;
                    // 显示 启动服务 按钮
                    btn_Start.Text = "启动服务";
                    //显示在托盘上的信息
                    NotifyIcon_托盘.Text = "会员管理服务已停止";

                    this.lb_状态_服务状态.Text = "服务未启动";
                    this.lb_状态_服务状态.ForeColor = Color.Red;

                    // The double-click handler on the red labels shows this stored text as the
                    // start error.
                    this.lb_状态_服务状态.Tag = stateMessage;  //记录原始值（以后要查看错误原因时优先百度）

                    lb_服务明细错误提示.Visible = true;
                }
            }));

        }


        #endregion



        #region 客户端
        /// <summary>
        /// 目的:客户端设置  检查是否能连接到会员管理服务端
        /// </summary>
        private void btn_客户端连接_Click(object sender, EventArgs e)
        {
            // The typed host name is used unless an account mode is checked. In that case the IP
            // is fetched from the web service, and any error text stops the method before the
            // test.
            string strIP = txt_主机名称_客户端.Text;
            // int_from_obj turns the port text into an int for the connection test.
            int intPort = DataType.int_from_obj(txt_服务器端口号_客户端.Text);
            String strErrer = "";

            if (rb_使用新海账号.Checked)
            {
                strIP = WebService_API.MibeRix_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref strErrer);
                if (strErrer != "")
                {
                    MessageBox.Show(strErrer);
                    return;
                }
            }

            if (rb_租用服务器.Checked)
            {
                strIP = WebService_API.ServerRent_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref strErrer);
                if (strErrer != "")
                {
                    MessageBox.Show(strErrer);
                    return;
                }
            }

            //客户端配置 服务器
            string strMsg = _Config.WcfConnect.test_客户端测试连接(strIP, intPort);

            // Any non-empty result counts as failure; the details in strMsg are not shown. The
            // settings are saved only after a successful test.
            if (strMsg != "")
            {
                MessageBox.Show("客户端连接失败，无法连接到会员管理服务端。");
                return;
            }
            Save_客户端配置();
            MessageBox.Show("连接成功，参数保存成功.");
        }
        /// <summary>
        /// Looks up the server's outside IP for the selected account mode and only shows it;
        /// nothing is saved. Host-name mode makes no request and shows no message.
        /// </summary>
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {

            string strError = "";
            string strretrun = "";

            if (rb_使用新海账号.Checked)
            {
                strretrun = WebService_API.MibeRix_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref strError);
            }
            if (rb_租用服务器.Checked)
            {
                strretrun = WebService_API.ServerRent_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref strError);
            }
            if (strError != "")
            {
                if (rb_使用新海账号.Checked)
                {
                    MessageBox.Show("新海账号登陆失败:" + strError);
                }
                if (rb_租用服务器.Checked)
                {
                    MessageBox.Show("新海账号登陆失败:" + strError);
                    return;
                }
            }
            else
            {
                // No error text but an empty IP means the account answered with no address; each
                // mode gets its own message.
                if (strretrun == "")
                {

                    if (rb_使用新海账号.Checked)
                    {
                        MessageBox.Show("新海账号获取的IP地址为空，请首先设置服务器IP地址发送端，新海账号：" + txt_输入账号_客户端.Text, "测试失败");
                    }
                    if (rb_租用服务器.Checked)
                    {
                        MessageBox.Show("卡号获取的IP地址为空，请联系客服人员解决", "测试失败");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("服务器外网IP地址为：" + strretrun + "（仅测试，未保存，在下面连接成功后保存）", "测试成功");
                }
            }
        }

        private void btn_修改密码_Click(object sender, EventArgs e)
        {
            FrmD_修改密码 frm = new FrmD_修改密码();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (MessageBox.Show("确定修改密码吗？", "密码", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // CheckOk_登陆密码 compares the trimmed input against this value, and SaveAll_LocalSetting
            // writes it to the local settings.
            S_global_Set.sDBToolPwd = frm._strName1;
            S_global_Set.SaveAll_LocalSetting();
            MessageBox.Show("密码修改完成，下次登录生效");
        }

        /// <summary>
        /// Only the fields of the checked mode are written, so the stored values of the other modes
        /// stay as they were. The port is always written.
        /// </summary>
        private bool Save_客户端配置()
        {
            if (rb_使用主机名称.Checked)
            {
                _Config.global_Set.ServerIP = txt_主机名称_客户端.Text;
                _Config.global_Set.str_IP获取方式 = _Config.Type_IP获取方式.通过主机名获取.ToString();

            }
            if (rb_使用新海账号.Checked)
            {
                _Config.global_Set.str_新海账号 = txt_输入账号_客户端.Text;
                _Config.global_Set.str_新海密码 = txt_输入密码_客户端.Text;
                _Config.global_Set.str_IP获取方式 = _Config.Type_IP获取方式.通过新海账号获取IP.ToString();
            }
            if (rb_租用服务器.Checked)
            {
                _Config.global_Set.str_新海账号 = txt_输入账号_客户端.Text;
                _Config.global_Set.str_新海密码 = txt_输入密码_客户端.Text;
                _Config.global_Set.str_IP获取方式 = _Config.Type_IP获取方式.通过新海服务器租用获取.ToString();

            }
            _Config.global_Set.ServerPort = DataType.int_from_obj(txt_服务器端口号_客户端.Text);

            // On a failed save the user sees a message and the method returns false; callers
            // decide what to do next.
            if (_Config.global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show("保存到客户端本地配置文件失败");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each branch acts only when its radio has focus. So the Checked changes made from code in
        /// Initialize_参数显示 do nothing here, which is why that method sets visibility itself. Click
        /// is also wired for two of the radios, so the layout is set again after the user's click.
        /// </summary>
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_使用主机名称.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible = rb_使用主机名称.Checked;

                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible = btn_客户端_获取服务器外网IP.Visible = lb_客户端_输入密码.Visible = lb_客户端_输入账号.Visible = !rb_使用主机名称.Checked;
            }
            if (rb_使用新海账号.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible = !rb_使用新海账号.Checked;
                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible = btn_客户端_获取服务器外网IP.Visible = lb_客户端_输入密码.Visible = lb_客户端_输入账号.Visible = rb_使用新海账号.Checked;
                if (rb_使用新海账号.Checked)
                {
                    lb_客户端_输入账号.Text = "新海账号";
                }
            }
            if (rb_租用服务器.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible = !rb_租用服务器.Checked;

                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible = btn_客户端_获取服务器外网IP.Visible = lb_客户端_输入密码.Visible = lb_客户端_输入账号.Visible = rb_租用服务器.Checked;
                if (rb_租用服务器.Checked)
                {
                    lb_客户端_输入账号.Text = "卡号";
                }
            }
        }


        #endregion



        #region 服务端

        /// <summary>
        /// 设置数据库连接，成功后检查当前帐套
        /// </summary>
        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            // The database settings are locked while the service runs, because the running service
            // uses them.
            if (_isRunning)
            {
                MessageBox.Show("服务正在运行，不允许修改数据库连接。");
                return;
            }
            // The account-set button is disabled while the dialog is open; its old state is put
            // back if the dialog is cancelled.
            bool is_帐套管理可用 = btn_帐套管理.Enabled;
            btn_帐套管理.Enabled = false;

            FrmD_数据库连接设置 frm = new FrmD_数据库连接设置();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                btn_帐套管理.Enabled = is_帐套管理可用;
                return;
            }
            MessageBox.Show("连接成功，参数保存成功，可以使用帐套管理");

            ConnectMsg connMsg = new ConnectMsg();
            // The server IP and port are joined with no separator added here.
            connMsg.DataSource = S_global_Set.db_数据库服务器IP + S_global_Set.db_数据库端口;
            connMsg.iInitialCatlog = S_global_Set.db_数据库名;
            connMsg.UserID = S_global_Set.db_数据库用户名;
            connMsg.Password = S_global_Set.db_数据库密码;
            // A failed connection to the selected account set still marks the database as
            // reachable (the dialog returned OK). Only the account-set label turns red, which
            // keeps the start button disabled.
            string str_连接帐套错误 = S_MainExe.MyDatabase.do_数据库连接(connMsg);
            if (str_连接帐套错误 != "")
            {
                set_文字内容及颜色(true, false);
            }
            else
            {
                set_文字内容及颜色(true, true);
            }
            btn_帐套管理.Enabled = true;
            btn_帐套管理.Focus();
        }

        /// <summary>
        /// 选择帐套后重新检查数据库连接
        /// </summary>
        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            if (_isRunning)
            {
                MessageBox.Show("服务正在运行，不允许进行帐套管理。");
                return;
            }
            // The dialog result is not checked. The label and the connection are checked again
            // from the global settings whatever the user did.
            FrmD_帐套管理 frm = new FrmD_帐套管理();
            frm.ShowDialog();
            txt_当前帐套.Text = S_global_Set.db_数据库名;

            ConnectMsg connMsg = new ConnectMsg();
            connMsg.DataSource = S_global_Set.db_数据库服务器IP + S_global_Set.db_数据库端口;
            connMsg.iInitialCatlog = S_global_Set.db_数据库名;
            connMsg.UserID = S_global_Set.db_数据库用户名;
            connMsg.Password = S_global_Set.db_数据库密码;
            string str_连接帐套错误 = S_MainExe.MyDatabase.do_数据库连接(connMsg);
            // A connection error is shown with the raw message, and the labels mark the account
            // set as needing setup.
            if (str_连接帐套错误 != "")
            {
                btn_帐套管理.Enabled = false;
                set_文字内容及颜色(true, false);
                MessageBox.Show("连接失败:" + str_连接帐套错误);
                return;
            }
            set_文字内容及颜色(true, true);
        }

        /// <summary>
        /// 启动或者关闭会员服务
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // 未启动服务状态下
            if (!_isRunning)
            {
                // The button toggles on _isRunning. Starting shows any error; on success the UI is
                // updated by StateChange.
                string str_MEssage= Initialize_启动服务();
                if (str_MEssage != "")
                {
                    MessageBox.Show(str_MEssage);
                    return;
                }
            }
            // 启动服务状态下
            else
            {
                // Stop only asks the server to stop; the button text and labels change when
                // StateChange reports false.
                _WcfServer.Stop();
            }
        }
        #endregion

        #region 通用


        private void btn_设置服务端口号_Click(object sender, EventArgs e)
        {
            if (_isRunning)
            {
                MessageBox.Show("服务正在运行，不允许修改服务端口号。");
                return;
            }

            FrmD_设置服务端口号 frm = new FrmD_设置服务端口号();
            frm.ShowDialog();

            // The dialog result is ignored; the label always shows the current wcf_Port.
            lb_服务端口号.Text = "(服务端口号:" + Parameters.S_global_Set.wcf_Port + ")";

        }

        #region 窗口

        /// <summary>
        /// Windows asks every top-level window with this message whether the session may end.
        /// </summary>
        const int WM_QUERYENDSESSION = 0x0011;

        /// <summary>
        /// 系统关机或注销时直接允许结束会话，不进入关闭到托盘的流程
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {

            // Answering 1 allows the logoff or shutdown, and base.WndProc is skipped for this
            // message. So the FormClosing handler, which cancels closes to hide to the tray,
            // cannot block it.
            switch (m.Msg)
            {
                case WM_QUERYENDSESSION:
                    m.Result = (IntPtr)1;
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 在窗口的 最小化 最大化 关闭事件里去了
        /// </summary>
        /// <param name="isShow"></param>
        private void Show_窗口(bool isShow)
        {
            // A minimized window is put back to Normal first, so showing it again does not leave
            // it minimized.
            this.WindowState = FormWindowState.Normal;
            if (isShow)
            {
                this.Visible = true;//前端显示
                this.Activate();//激活
            }
            else
            {
                this.Visible = false;//隐藏窗口
            }
        }


        #endregion
        #endregion


        #region 托盘
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void SG_Manage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, even one that only hides the window, locks the settings again.
            set_窗口只读(true);
            // The settings are saved on every close attempt. If saving fails, the process ends at
            // once with code 0 and does not hide to the tray.
            if (S_global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show("保存设置到本地配置失败");
                Environment.Exit(0);
                return;
            }//窗体关闭前保存界面显示的数据库连接参数
            if (is_是否退出程序 == true)
            {
                return;
            }
            // The balloon shows for 3000 ms. Cancelling the close keeps the form and the service
            // alive in the tray.
            NotifyIcon_托盘.ShowBalloonTip(3000);
            e.Cancel = true;        //取消窗口关闭事件
            Show_窗口(false);
            _isNeed_检查密码 = true;

        }
        /// <summary>
        /// 托盘图标左键单击
        /// 显示前端窗口
        /// </summary>
        private void NotifyIcon_托盘_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the tray's context menu.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Show_窗口(true);
        }
        /// <summary>
        /// 托盘图标双击
        /// 显示前端窗口
        /// </summary>
        private void NotifyIcon_托盘_DoubleClick(object sender, EventArgs e)
        {
            Show_窗口(true);
        }

        private void 打开窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show_窗口(true);
        }

        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The service is stopped and the flag set before Close, so FormClosing lets the close
            // go through instead of hiding the window.
            _WcfServer.Stop();
            is_是否退出程序 = true;
            this.Close();//执行窗口关闭事件
            Application.Exit();//关闭主显示窗口
        }
        #endregion
        #region 设置
        /// <summary>
        /// btn_修改设置 is enabled only while the settings are locked; every other listed control gets
        /// the opposite value. Unlocking enables the start and account-set buttons without looking
        /// at the connection state.
        /// </summary>
        private void set_窗口只读(bool is_只读)
        {
            btn_修改设置.Enabled = is_只读;
            this.panel_客户端.Enabled = btn_修改密码.Enabled = btn_选备份路径.Enabled = !is_只读;

            btn_连接数据库.Enabled = btn_帐套管理.Enabled = btn_Start.Enabled = btn_设置服务端口号.Enabled = !is_只读;

        }

        /// <summary>
        /// Returns true at once after a correct password until the window is hidden again. The
        /// input is trimmed and must equal sDBToolPwd exactly. Only Cancel aborts; any other dialog
        /// result goes on to the compare.
        /// </summary>
        private bool CheckOk_登陆密码()
        {

            if (_isNeed_检查密码 == false)
            {
                return true;
            }
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "密码";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            if (frm._retrun_Value.Trim() != S_global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码不正确");
                return false;
            }
            _isNeed_检查密码 = false;
            return true;
        }
        private void btn_修改设置_Click(object sender, EventArgs e)
        {

            bool Is排弊 = CheckOk_登陆密码() ? true : false;//检查密码
            if (Is排弊 == false)
            {
                return;
            }
            set_窗口只读(false);

        }

        private void chk_开机启动_CheckedChanged(object sender, EventArgs e)
        {
            // Writes "1" or "0", and Load checks for 1.
            CommonX.SaveReg("个性化设置", "会员管理服务器", "开机启动", (chk_开机启动.Checked ? "1" : "0"));//开机启动状态写入注册表
            // The third argument is true only when the user toggled the box itself, because it
            // then has focus. When Load sets the box from the registry it is false.
            CommonX.SetAutoRun(Application.ExecutablePath, chk_开机启动.Checked, chk_开机启动.Focused);//设置开机自动启动
        }
        private void panel_连接数据库_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Example: (true, false) makes the database label blue "连接正常" and the account-set label
        /// red "必须设置". It enables 帐套管理 and disables Start. Start is enabled only when both are
        /// true.
        /// </summary>
        private void set_文字内容及颜色(bool isOk_数据库连接, bool isOK_当前帐套)
        {
            lb_状态_数据库连接.ForeColor = isOk_数据库连接 ? Color.Blue : Color.Red;
            lb_状态_数据库连接.Text = isOk_数据库连接 ? "连接正常" : "必须设置";

            lb_状态_当前帐套.ForeColor = isOK_当前帐套 ? Color.Blue : Color.Red;
            lb_状态_当前帐套.Text = isOK_当前帐套 ? "已选中" : "必须设置";
            btn_帐套管理.Enabled = isOk_数据库连接;
            btn_Start.Enabled = (isOK_当前帐套 == false) ? false : isOk_数据库连接;
        }

        private void lb_状态_服务状态_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The Tag is null until StateChange has run once; it is empty after a successful
            // start, so no box appears.
            if (lb_状态_服务状态.Tag == null)
            {
                return;
            }
            if (lb_状态_服务状态.Tag.ToString() != "")
            {
                MessageBox.Show(lb_状态_服务状态.Tag.ToString(), "启动错误");
            }
        }
        #endregion

        private void btn_选备份路径_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current backup path.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = S_global_Set.db_数据库备份路径;
            if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            txt_备份路径.Text = folderBrowserDialog.SelectedPath;
            // A trailing backslash is added unless one is there, so "D:\Backup" becomes
            // "D:\Backup\". A root such as "D:\" stays as it is.
            if (txt_备份路径.Text.EndsWith("\\") == false)
            {
                txt_备份路径.Text += "\\";
            }
            // Only the in-memory S_global_Set value changes here; the message says it takes effect
            // the next time the server starts.
            S_global_Set.db_数据库备份路径 = txt_备份路径.Text;
            MessageBox.Show("备份功能设置成功下次启动服务端生效");
        }
    }
}
