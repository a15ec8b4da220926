/*
 * Operator login dialog. On load it fetches the current shop's active operators into dt_操作员 and
 * fills the combo box with their names. On confirm, do_登录 looks up the chosen name in that same
 * table and compares the MD5 of the typed password with the stored value. On success it sets the
 * operator, shop and company IDs on WcfConnect, updates and saves global_Set, and loads the
 * operator's rights. The dialog closes with OK only when do_登录 returns an empty string.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _Config;

namespace MainSpace
{
    /// <summary>
    /// 操作员登录：选择当前门店的操作员，输入密码
    /// </summary>
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// Filled only by init_操作员列表. If loading fails it stays null, and do_登录 then throws;
        /// btn_登录_Click shows that as a login failure.
        /// </summary>
        private DataTable dt_操作员;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                init_操作员列表();
            }
            catch (Exception ex)
            {
                MessageBox.Show("取得操作员列表失败:" + ex.Message, "系统提示");
                // On failure the combo box is left empty and the store label is not filled in.
                return;
            }
            cb_操作员.Items.Clear();
            foreach (DataRow dr in dt_操作员.Rows)
            {
                cb_操作员.Items.Add(dr["姓名"].ToString());
            }
            // 上次登录的操作员放在前面
            cb_操作员.SelectedItem = global_Set.LastOperatorName;
            // The items were just cleared and refilled, so an unknown last name leaves
            // SelectedIndex at -1. In that case the first operator is picked. With no operators
            // the box stays empty.
            if (cb_操作员.SelectedIndex < 0 && cb_操作员.Items.Count > 0)
            {
                cb_操作员.SelectedIndex = 0;
            }
            lb_门店.Text = "门店编号：" + global_Set.s_NowShopID;
        }

        /// <summary>
        /// 当前门店未停用的操作员
        /// </summary>
        public void init_操作员列表()
        {
            using (var client = WcfConnect.GetBizRole())
            {
                // Only operators that are not disabled and belong to the current store are
                // returned. The using block disposes the client once the table is read.
                dt_操作员 = client.Role_取得操作员列表(" 是否停用 = '否' and 门店ID = " + global_Set.s_NowShopID).Tables[0];
            }
        }

        /// <summary>
        /// 校验密码并设置当前操作员；返回空串为登录成功，否则为原因
        /// </summary>
        public string do_登录(string str_姓名, string str_密码)
        {
            // The first row with the name wins, so two operators with the same name resolve to the
            // earlier row. An empty or unmatched name yields null.
            DataRow dr = dt_操作员.Rows.Cast<DataRow>().FirstOrDefault(o => o["姓名"].ToString() == str_姓名);
            if (dr == null)
            {
                return "请选择操作员";
            }
            // 服务端保存的是密码的 MD5
            if (global::Frame.SymmetryCrypt.MD5_Encrypt(str_密码) != dr["密码"].ToString())
            {
                return "密码错误";
            }
            WcfConnect.OperatorID = Convert.ToInt64(dr["操作员ID"]);
            WcfConnect.ShopID = global_Set.s_NowShopID;
            using (var client = WcfConnect.GetBizDoc())
            {
                // The company ID is read from the store record through a second service client.
                WcfConnect.CompanyID = client.Query_分店(global_Set.s_NowShopID).公司ID;
            }
            global_Set.sNowOperatorID = dr["操作员ID"].ToString();
            global_Set.sNowOperatorName = str_姓名;
            global_Set.LastOperatorName = str_姓名;
            // LastOperatorName is saved here so the next load preselects this operator.
            global_Set.SaveAll_LocalSetting();
            // Rights are loaded last. MainForm builds its button panel from os_NowOperatorRights.
            Parameters.biz_Right.os_NowOperatorRights = Parameters.biz_Right._取得操作员权限列表(global_Set.sNowOperatorID);
            return "";
        }

        private void btn_登录_Click(object sender, EventArgs e)
        {
            string err;
            try
            {
                // Exceptions from the service calls or the settings save become the message, so
                // the form stays open for another try.
                err = do_登录(cb_操作员.Text, txt_密码.Text);
            }
            catch (Exception ex)
            {
                err = "登录失败:" + ex.Message;
            }
            if (err != "")
            {
                MessageBox.Show(err, "系统提示");
                txt_密码.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
