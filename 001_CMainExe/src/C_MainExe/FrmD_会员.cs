/*
 * Loads a member's detail by ID: setting doc_会员 uses only its 会员ID to query the member view from
 * the service, and reading it returns that view's 会员.
 */
namespace C_MainExe.资料
{
    /// <summary>
    /// 会员详细资料：以 Doc_会员 打开 FrmD_会员资料
    /// </summary>
    public class FrmD_会员 : FrmD_会员资料
    {
        public WcfService.Doc_会员 doc_会员
        {
            get { return _view_会员 == null ? null : _view_会员.会员; }
            set
            {
                using (WcfService.BizDocClient client = global::_Config.WcfConnect.GetBizDoc())
                {
                    _view_会员 = client.Query_会员ID(value.会员ID);
                }
            }
        }
    }
}
