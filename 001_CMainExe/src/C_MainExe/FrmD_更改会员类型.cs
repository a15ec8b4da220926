/*
 * Changes a member's type. The caller supplies the list of types and the member document. Load
 * binds the list to the combo box and preselects the current type. OK writes the chosen ID into
 * _doc_会员 and saves it with Modify_会员.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using _Config;
using Common;
using Frame;
using C_MainExe.WcfService;
using System.Collections.ObjectModel;

namespace C_MainExe 
{
    public partial class FrmD_更改会员类型 : Frame.FrmBaseDialog
    {
        #region 属性 =========================================================

        public ObservableCollection<Doc_会员类型> _list_会员类型 = null;
        public Doc_会员 _doc_会员 = null;

        #endregion 属性 =========================================================
        

        public FrmD_更改会员类型()
        {
            InitializeComponent();
        }

        private void FrmD_更改卡号_Load(object sender, EventArgs e)
        {
            cb_会员类型.DataSource = _list_会员类型;
            cb_会员类型.DisplayMember = "类型名称";
            cb_会员类型.ValueMember = "会员类型ID";
            // Preselects the member's current type so the dialog opens showing it.
            cb_会员类型.SelectedValue = _doc_会员.会员类型ID;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An ID below 1 counts as no selection.
            Int64 n会员类型ID = DataType.long_from_obj(cb_会员类型.SelectedValue);
            if (n会员类型ID < 1)
            {
                // Setting DialogResult to None keeps the dialog open so the user can choose again.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show("请选择会员类型");
                cb_会员类型.Focus();
                return;
            }

            // The caller's _doc_会员 object is changed before the service call, so it holds the new
            // ID even if the save throws.
            _doc_会员.会员类型ID = n会员类型ID;

            try
            {
                using (BizDocClient bc = WcfConnect.GetBizDoc())
                {
                    bc.Modify_会员(_doc_会员);
                }
            }
            catch (Exception ex)
            {
                // On a service error the dialog stays open and shows the exception message.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show(ex.Message);
            }
        }

    }
}
