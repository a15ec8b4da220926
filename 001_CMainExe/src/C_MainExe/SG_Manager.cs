/*
 * Lets the user choose how the client finds its server (a typed name or IP, an account lookup or a
 * rented-server lookup), test that server and save the choice into the shared global_Set settings.
 * Initialize_参数显示 runs on Shown and copies the saved settings into the controls.
 * rb_IP获取方式_CheckedChanged switches which inputs are visible. The connect button resolves the
 * host, tests it through WcfConnect and only then calls Save_客户端配置 and closes with
 * DialogResult.OK. The IP test button runs only the lookup and saves nothing.
 */
using System;
using System.Windows.Forms;
using _Config;
using PublicFunction;
namespace C_MainExe
{
    public partial class SG_Manager : Frame.FrmBaseFrame
    {
        public SG_Manager()
        {
            InitializeComponent();
        }
        //窗口加载
        private void SG_Manager_Load(object sender, EventArgs e)
        {
            //置主机名称和前2个文本框位置重合
            txt_主机名称_客户端.Location = txt_输入账号_客户端.Location;
            lb_本地配置文件全路径.Text = "配置文件:" + global_Set.AppStartPath + "Documents\\" + "Local_set.xml";
        }
        //窗口显示完成
        private void SG_Manage_Shown(object sender, EventArgs e)
        {
            Initialize_参数显示();
        }
        //显示配置
        private void Initialize_参数显示()
        {
            //IP获取方式
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名获取.ToString())
            {
                // Focus is set before Checked because rb_IP获取方式_CheckedChanged only acts for the
                // focused radio button. Focus only succeeds on a visible control, which is why
                // this runs from Shown rather than Load.
                rb_使用主机名称.Focus();
                rb_使用主机名称.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号获取IP.ToString())
            {
                rb_使用新海账号.Focus();
                rb_使用新海账号.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海服务器租用获取.ToString())
            {
                rb_租用服务器.Focus();
                rb_租用服务器.Checked = true;
            }
            // If the saved mode matches none of the three, the designer default (host name
            // checked) stays. All four fields are filled whatever the mode, so switching modes
            // shows the saved values.
            txt_主机名称_客户端.Text = global_Set.ServerIP;
            txt_输入账号_客户端.Text = global_Set.str_新海账号;
            txt_输入密码_客户端.Text = global_Set.str_新海密码;
            txt_服务器端口号_客户端.Text = global_Set.ServerPort.ToString();
        }
        //建立客户端连接
        private void btn_客户端连接_Click(object sender, EventArgs e)
        {
            // In host mode this text is used as typed. In the two account modes it is replaced by
            // the lookup result.
            string str_localhost = txt_主机名称_客户端.Text;
            int int_local_port = DataType.int_from_obj(txt_服务器端口号_客户端.Text);
            string str_Result = "";
            if (rb_使用新海账号.Checked)
            {
                str_localhost = WebService_API.MibeRix_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref str_Result);
                // A non-empty str_Result means the lookup failed. The message is shown and nothing
                // is tested or saved.
                if (str_Result != "")
                {
                    MessageBox.Show(str_Result);
                    return;
                }
            }
            //测试租用账号
            if (rb_租用服务器.Checked)
            {
                str_localhost = WebService_API.ServerRent_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref str_Result);
                if (str_Result != "")
                {
                    MessageBox.Show(str_Result);
                    return;
                }
            }
            //测试客户端
            str_Result = WcfConnect.test_客户端测试连接(str_localhost, int_local_port);
            // An empty result from the test means the server answered.
            if (str_Result != "")
            {
                MessageBox.Show(str_Result);
                return;
            }
            //客户端配置保存
            Save_客户端配置();
            MessageBox.Show("连接服务端成功!");
            // Tells the caller that a tested connection was saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        //测试服务器外网IP
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            string _Result = "";
            string server_IP = "";
            if (rb_使用新海账号.Checked)
            {
                server_IP = WebService_API.MibeRix_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref _Result);
            }
            if (rb_租用服务器.Checked)
            {
                server_IP = WebService_API.ServerRent_GetIP(txt_输入账号_客户端.Text, txt_输入密码_客户端.Text, ref _Result);
            }
            // Lookup errors are checked before an empty address. Both account modes show the same
            // failure prefix.
            if (_Result != "")
            {
                if (rb_使用新海账号.Checked)
                {
                    MessageBox.Show("新海账号登陆失败:" + _Result);
                }
                if (rb_租用服务器.Checked)
                {
                    MessageBox.Show("新海账号登陆失败:" + _Result);
                }
                return;
            }
            if (server_IP == "")
            {
                if (rb_使用新海账号.Checked)
                {
                    MessageBox.Show("新海账号获取的IP地址为空，请首先设置服务器IP地址发送端，新海账号：" + txt_输入账号_客户端.Text, "测试失败");
                }
                if (rb_租用服务器.Checked)
                {
                    MessageBox.Show("卡号获取的IP地址为空，请联系客服人员解决", "测试失败");
                }
                return;
            }
            // The address is only shown here. global_Set changes only through the connect button.
            MessageBox.Show("服务器外网IP地址为：" + server_IP + "（仅测试，未保存，在下面连接成功后保存）", "测试成功");
        }
        //保存客户端配置
        private bool Save_客户端配置()
        {
            // Host mode stores only ServerIP. The account modes store account and password and
            // leave ServerIP unchanged. The port is stored in every mode.
            if (rb_使用主机名称.Checked)
            {
                global_Set.ServerIP = txt_主机名称_客户端.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名获取.ToString();
            }
            if (rb_使用新海账号.Checked)
            {
                global_Set.str_新海账号 = txt_输入账号_客户端.Text;
                global_Set.str_新海密码 = txt_输入密码_客户端.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号获取IP.ToString();
            }
            if (rb_租用服务器.Checked)
            {
                global_Set.str_新海账号 = txt_输入账号_客户端.Text;
                global_Set.str_新海密码 = txt_输入密码_客户端.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海服务器租用获取.ToString();
            }
            global_Set.ServerPort = DataType.int_from_obj(txt_服务器端口号_客户端.Text);
            //保存客户端本地配置文件
            if (!global_Set.SaveAll_LocalSetting())
            {
                // By this point global_Set has already been changed in memory even though the file
                // write failed.
                MessageBox.Show("保存到客户端本地配置文件失败");
                return false;
            }
            return true;
        }
        //远程参数获取方式不同时显示不同配置
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            // Both CheckedChanged and Click call this, so it fires for the button being cleared
            // and for the one being set. Acting only on the focused button updates the view once,
            // from the newly chosen button. For example, clicking 租用服务器 hides the host box and
            // shows the account, password and test button. If no radio button has focus, nothing
            // changes.
            if (rb_使用主机名称.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible 
                    = rb_使用主机名称.Checked;
                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible 
                    = btn_客户端_获取服务器外网IP.Visible 
                    = lb_客户端_输入密码.Visible 
                    = lb_客户端_输入账号.Visible 
                    = !rb_使用主机名称.Checked;
            }
            if (rb_使用新海账号.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible 
                   =!rb_使用新海账号.Checked;
                //账号密码
                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible 
                    = btn_客户端_获取服务器外网IP.Visible 
                    = lb_客户端_输入密码.Visible = lb_客户端_输入账号.Visible 
                    = rb_使用新海账号.Checked;
                if (rb_使用新海账号.Checked)
                {
                    lb_客户端_输入账号.Text = "新海账号";
                }
            }
            if (rb_租用服务器.Focused)
            {
                txt_主机名称_客户端.Visible = lb_客户端_输入主机名称.Visible 
                    = !rb_租用服务器.Checked;
                //账号密码
                txt_输入密码_客户端.Visible = txt_输入账号_客户端.Visible 
                    = btn_客户端_获取服务器外网IP.Visible 
                    = lb_客户端_输入密码.Visible 
                    = lb_客户端_输入账号.Visible 
                    = rb_租用服务器.Checked;
                if (rb_租用服务器.Checked)
                {
                    // The same account box serves both account modes, and only its label changes.
                    // The host box shares its location (set in Load), so only one of the two is
                    // visible at a time.
                    lb_客户端_输入账号.Text = "卡号";
                }
            }
        }
    }
}
