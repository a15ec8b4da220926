/*
 * Fetches the current shop and that shop's member types over the BizDoc WCF client, then holds
 * them, along with an edit parameter, as properties that raise change notifications for binding.
 * Load must set 当前门店 first, because the member-type query is keyed by that shop's 门店ID.
 */
using System.Collections.ObjectModel;
using C_MainExe.WpfControl;
using C_MainExe.WcfService;



namespace C_MainExe.主业务
{
    public class Frm_发卡_Model : ModelBase
    {

        #region 属性

        ObservableCollection<Doc_会员类型> list_会员类型;
        public ObservableCollection<Doc_会员类型> List_会员类型
        {
            get { return list_会员类型; }
            set { list_会员类型 = value; RaisePropertyChange("List_会员类型"); }
        }

        Doc_门店 _当前门店;
        public Doc_门店 当前门店
        {
            get { return _当前门店; }
            set { _当前门店 = value; RaisePropertyChange("当前门店"); }
        }    

        View_开卡参数 _当前编辑参数;
        public View_开卡参数 当前编辑参数
        {
            get { return _当前编辑参数; }
            set { _当前编辑参数 = value; RaisePropertyChange("当前编辑参数"); }
        }  
        #endregion

        #region 方法

        public void Load()
        {
            using (BizDocClient proxy = _Config.WcfConnect.GetBizDoc())
            {
                // Resolves the shop from the configured ShopID; the next line reads this value, so
                // the two steps cannot be swapped.
                当前门店 = proxy.Query_分店(_Config.WcfConnect.ShopID);
                List_会员类型 = proxy.Query_会员类型_by门店ID(当前门店.门店ID);
            }
        }

        #endregion


    }
}
