/*
 * Holds one process-wide selected member and tells subscribers whenever it is assigned.
 * GetInstance creates the shared object on the first call. Every assignment to 当前会员 raises
 * Event_当前会员已改变事件, and Refrush_当前会员 reloads the member by ID through that same setter.
 */
using System;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl.Model
{
    /// <summary>
    /// 整个程序共用的当前会员（刷卡选择的会员）
    /// </summary>
    public class Biz_当前会员
    {
        private static Biz_当前会员 _instance;
        public static Biz_当前会员 GetInstance()
        {
            if (_instance == null)
            {
                _instance = new Biz_当前会员();
            }
            return _instance;
        }

        /// <summary>
        /// 当前会员改变(包括刷新)后通知
        /// </summary>
        public event Action Event_当前会员已改变事件;

        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set
            {
                _当前会员 = value;
                // Fires on every set, even when the same object or null is assigned.
                if (Event_当前会员已改变事件 != null)
                {
                    Event_当前会员已改变事件();
                }
            }
        }

        /// <summary>
        /// 从服务端重新读取当前会员（余额、积分变化后）
        /// </summary>
        public void Refrush_当前会员()
        {
            if (当前会员 == null) return;
            using (BizDocClient biz = global::_Config.WcfConnect.GetBizDoc())
            {
                // Assigning through the property rather than the field makes the reload raise the
                // change event too.
                当前会员 = biz.Query_会员ID(当前会员.会员.会员ID);
            }
        }
    }
}
