/*
 * Manages the account sets, which are SQL Server databases whose names start with HY_, on the
 * configured server. On load it fills a read-only grid from master's sysdatabases and marks the
 * database named in the global settings as current. New sets are made by copying two template
 * files into a data folder and attaching them. Other buttons delete, back up, restore or switch to
 * the database in the selected grid row. _ConMsg carries the current catalog and is used for
 * backup and restore, while listing, creating and deleting run against master.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Parameters;
using Frame;

namespace S_MainExe
{
    public partial class FrmD_帐套管理 : Form
    {
        /// <summary>
        /// 当前使用帐套
        /// </summary>
        ConnectMsg _ConMsg;
        /// <summary>
        /// 连接master
        /// </summary>
        ConnectMsg _ConMsg_master;

        /// <summary>
        /// Folder where the create button writes each new set's .mdf and .ldf files, creating the
        /// folder first if it is missing.
        /// </summary>
        private string _sDatabasePath = "D:\\ERP_Db\\";

        /// <summary>
        /// Holds the template files RenvoTia.MDF and RenvoTia_log.LDF that every new account set
        /// is copied from.
        /// </summary>
        string _IniDBPath = S_global_Set.AppStartPath + "Documents\\";

        public FrmD_帐套管理()
        {
            InitializeComponent();
        }

        private void FrmD_帐套管理_Load(object sender, EventArgs e)
        {
            // Columns are defined in the designer and bound by DataPropertyName (name, crdate,
            // filename); turning off auto-generation keeps the table's own columns from being
            // appended to them.
            dgv_帐套_服务器.AutoGenerateColumns = false;
            // The server address is the IP and port settings joined as they are, so any separator
            // between them must already be part of one of the two values.
            _ConMsg = new ConnectMsg
            {
                DataSource = S_global_Set.db_数据库服务器IP + S_global_Set.db_数据库端口,
                iInitialCatlog = S_global_Set.db_数据库名,
                UserID = S_global_Set.db_数据库用户名,
                Password = S_global_Set.db_数据库密码
            };
            // _ConMsg_master starts from the same settings and is pointed at master by the
            // refresh, while _ConMsg keeps the current catalog used for marking, backup and
            // restore.
            _ConMsg_master = ConnectMsg.Copy_ConMsg(_ConMsg);
            RefreshDatabase_服务端();
        }


        /// <summary>
        /// Reloads the grid with the server's matching databases, then writes 是 into the row whose
        /// name equals _ConMsg's catalog; a null query result clears the grid instead.
        /// </summary>
        private void RefreshDatabase_服务端()
        {
            ConnectMsg ConMsg = _ConMsg_master;

            ConMsg.iInitialCatlog = "master";
            // In LIKE the underscore matches any single character, so this selects every name of
            // at least three characters that begins with HY.
            string sSql = "Select name,crdate,filename From sysdatabases Where name like 'HY_%'";

            DataSet ds = MyDatabase.Query_FromSQL(ConMsg, sSql);
            if (ds != null)
            {
                dgv_帐套_服务器.DataSource = ds.Tables[0];

                // Marking happens after binding because 当前帐套 has no DataPropertyName; rebinding a
                // new table drops these values, so every refresh has to repeat this loop.
                for (int i = 0; i < dgv_帐套_服务器.RowCount; i++)
                {
                    if (dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value != null)
                    {
                        string sCatlog = dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value.ToString();
                        if (sCatlog == _ConMsg.iInitialCatlog)
                        {
                            dgv_帐套_服务器.Rows[i].Cells["当前帐套"].Value = "是";
                        }
                    }
                }
            }
            else
            {
                dgv_帐套_服务器.DataSource = null;
            }
        }

        private void btn_新建帐套_Click(object sender, EventArgs e)
        {

            // The data folder must exist before the name is asked for; both an exception and a
            // folder still absent after creation stop the handler here.
            if (!Directory.Exists(_sDatabasePath))
            {
                try
                {
                    Directory.CreateDirectory(_sDatabasePath);

                    if (!Directory.Exists(_sDatabasePath))
                    {
                        MessageBox.Show("新建目录失败");
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("新建目录失败");
                    return;
                }

            }

            FrmD_InputValue f = new FrmD_InputValue();
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The typed name is checked before any file work, and only the prefixed form below is
            // used as the database name.
            if (!MyString.IsOk_数据库名称(f._str_帐套名称))
            {
                MessageBox.Show("数据库名称只能使用数字、英文和下划线");
                return;
            }

            // Example: input abc gives database HY_abc with files D:\ERP_Db\HY_abc_Data.mdf and
            // D:\ERP_Db\HY_abc_Data_Log.ldf.
            string sNewDataBase = "HY_" + f._str_帐套名称;
            string sPathMdf = _sDatabasePath + sNewDataBase + "_Data.mdf";
            string sPathLog = _sDatabasePath + sNewDataBase + "_Data_Log.ldf";
            string sFileMdf = _IniDBPath + "RenvoTia.MDF";
            string sFileLog = _IniDBPath + "RenvoTia_log.LDF";

            if (!File.Exists(sFileMdf) || !File.Exists(sFileLog))
            {
                MessageBox.Show("数据库模板文件：RenvoTia.mdf 或 RenvoTia_log.LDF 不存在，无法建立帐套，请联系我公司以解决问题");
                return;
            }

            // Only the data file is checked for a clash; both copies below overwrite, so
            // confirming replaces an existing log file as well.
            if (File.Exists(sPathMdf))
            {
                if (MessageBox.Show("数据库文件已经存在，是否覆盖？", "提示",
                     MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

            }
            try
            {
                File.Copy(sFileMdf, sPathMdf, true);
                File.Copy(sFileLog, sPathLog, true);
            }
            catch (Exception err)
            {
                MessageBox.Show("复制文件出错，信息：" + err.Message);
                return;
            }

            //附加数据库
            ConnectMsg Conmsg = ConnectMsg.Copy_ConMsg(_ConMsg);
            Conmsg.iInitialCatlog = "master";
            // Attaching runs against master and registers the copied files under the prefixed
            // name; on failure the copied files are left on disk.
            bool bResult = MyDatabase.do_附加数据库(Conmsg, sNewDataBase, sPathMdf, sPathLog);
            if (!bResult)
            {
                MessageBox.Show("新建帐套出错");
                return;
            }
            MessageBox.Show("新建帐套完成");

            RefreshDatabase_服务端();

            // When the new set is the only one listed, it is made current at once by running the
            // set-current handler on the selected row.
            if (dgv_帐套_服务器.RowCount == 1 && dgv_帐套_服务器.CurrentRow != null)
            {
                btn_设置当前帐套.PerformClick();
            }
        }

        private void btn_删除帐套_Click(object sender, EventArgs e)
        {

            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            // The row marked 是, the set the program is configured to use, cannot be deleted from
            // here.
            if (dgv_帐套_服务器.CurrentRow.Cells["当前帐套"].Value != null && dgv_帐套_服务器.CurrentRow.Cells["当前帐套"].Value.ToString() == "是")
            {
                MessageBox.Show("系统默认帐套不允许删除");
                return;
            }

            if (MessageBox.Show("警告：删除帐套将无法恢复数据\n\n确认删除吗？", "删除",
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Column 0 is 帐套名称, so this is the selected database's name.
            string sCatlog = dgv_帐套_服务器.CurrentRow.Cells[0].Value.ToString();

            ConnectMsg Conmsg = ConnectMsg.Copy_ConMsg(_ConMsg);
            Conmsg.iInitialCatlog = "master";

            bool Result = MyDatabase.do_删除数据库(Conmsg, sCatlog);

            // A failed drop shows no message here and leaves the grid as it was.
            if (Result)
            {
                RefreshDatabase_服务端();
                MessageBox.Show("删除完成");
            }
        }

        private void btn_设置当前帐套_Click(object sender, EventArgs e)
        {

            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            string sCatlog = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            if (sCatlog.Trim() == "")
            {
                return;
            }

            // The chosen database is opened first with the global connection settings; an empty
            // string back counts as success, and any other text is shown as the error.
            ConnectMsg ConMsg = ConnectMsg.ConMsg_From_Globle_Set;
            ConMsg.iInitialCatlog = sCatlog;
            string sResult = MyDatabase.do_数据库连接(ConMsg);
            if (sResult != "")
            {
                MessageBox.Show("连接数据库失败:" + sResult);
                return;
            }
            // Only after a successful test are the global catalog and _ConMsg switched and the
            // settings saved, so the following refresh marks the new row.
            S_global_Set.db_数据库名 = sCatlog;

            _ConMsg.iInitialCatlog = sCatlog;

            if (!S_global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存配置文件时出错");
                return;
            }

            RefreshDatabase_服务端();
        }

        private void btn_版本升级_Click(object sender, EventArgs e)
        {

        }

        private void btn_备份帐套_Click(object sender, EventArgs e)
        {

            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }


            // The backup runs with _ConMsg for the selected row's database into the chosen file;
            // an empty result counts as success, and any other text is shown as the error.
            SaveFileDialog f = new SaveFileDialog();
            f.InitialDirectory = S_global_Set.db_数据库备份路径;
            f.Filter = "bak files (*.bak)|*.bak|All files (*.*)|*.*";
            f.FilterIndex = 1;
            f.RestoreDirectory = true;
            f.Title = "请指定备份文件名";
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string sCatlogName = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            string sResult = MyDatabase.do_备份数据库(_ConMsg, sCatlogName, f.FileName);

            if (sResult == "")
            {
                MessageBox.Show("备份帐套完成");
                return;
            }

            MessageBox.Show(sResult);
        }

        private void btn_还原帐套_Click(object sender, EventArgs e)
        {

            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            OpenFileDialog f = new OpenFileDialog();
            f.InitialDirectory = S_global_Set.db_数据库备份路径;
            f.Filter = "bak files (*.bak)|*.bak|All files (*.*)|*.*";
            f.FilterIndex = 1;
            f.RestoreDirectory = true;
            f.Title = "请选择备份文件";
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string sDBName = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            string s1 = "确认还原 [" + f.FileName + "] 到数据库 [" + sDBName + "] 吗？";

            if (MessageBox.Show(s1, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Runs only after the user confirms both the file and the target database; success
            // reloads the grid, and any other text is shown as the error.
            string sResult = MyDatabase.do_还原数据库(_ConMsg, sDBName, f.FileName);
            if (sResult == "")
            {
                MessageBox.Show("还原帐套完成");
                RefreshDatabase_服务端();
                return;
            }

            MessageBox.Show(sResult);
        }
    }
}
