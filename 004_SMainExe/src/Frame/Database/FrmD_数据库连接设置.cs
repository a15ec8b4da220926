/*
 * Loads the database server, port, user name and password from S_global_Set into the boxes when
 * the form opens. On OK it builds a ConnectMsg from the boxes and tries it through
 * MyDatabase.do_数据库连接. Only when that returns an empty string does it write the values back and
 * call SaveAll_LocalSetting, and the dialog closes with OK only if the save also succeeds.
 */
using System;
using System.Windows.Forms;
using Parameters;
using S_MainExe;

namespace Frame.Database
{
    /// <summary>
    /// 数据库连接设置：服务器、端口、用户名、密码。连接 master 测试成功后保存到 S_Local_set.xml，并返回 OK
    /// </summary>
    public partial class FrmD_数据库连接设置 : FrmBaseDialog
    {
        public FrmD_数据库连接设置()
        {
            InitializeComponent();
        }

        private void FrmD_数据库连接设置_Load(object sender, EventArgs e)
        {
            txt_服务器IP.Text = S_global_Set.db_数据库服务器IP;
            // 端口保存时带分隔符（如",1433"），显示时去掉
            txt_端口.Text = S_global_Set.db_数据库端口.TrimStart(',');
            txt_用户名.Text = S_global_Set.db_数据库用户名;
            txt_密码.Text = S_global_Set.db_数据库密码;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A port of "1433" becomes ",1433", so DataSource below reads "server,1433"; a blank
            // port adds nothing and DataSource is the server alone.
            string str_端口 = txt_端口.Text.Trim() == "" ? "" : "," + txt_端口.Text.Trim();
            ConnectMsg connMsg = new ConnectMsg();
            connMsg.DataSource = txt_服务器IP.Text.Trim() + str_端口;
            // 帐套可能还没有建立，所以连接 master 测试
            connMsg.iInitialCatlog = "master";
            connMsg.UserID = txt_用户名.Text.Trim();
            connMsg.Password = txt_密码.Text;
            lb_提示信息.Text = "正在连接...";
            lb_提示信息.Refresh();
            string str_连接错误 = MyDatabase.do_数据库连接(connMsg);
            if (str_连接错误 != "")
            {
                lb_提示信息.Text = "";
                MessageBox.Show("连接失败:" + str_连接错误);
                return;
            }

            S_global_Set.db_数据库服务器IP = txt_服务器IP.Text.Trim();
            // Keeps the comma form so the same string can be appended again; Load strips it for
            // display.
            S_global_Set.db_数据库端口 = str_端口;
            S_global_Set.db_数据库用户名 = connMsg.UserID;
            S_global_Set.db_数据库密码 = connMsg.Password;
            if (S_global_Set.SaveAll_LocalSetting() == false)
            {
                lb_提示信息.Text = "";
                MessageBox.Show("保存设置到本地配置失败");
                return;
            }
            // Reached only after both the test and the save succeed, so on either failure the
            // dialog stays open for another try.
            this.DialogResult = DialogResult.OK;
        }
    }
}
