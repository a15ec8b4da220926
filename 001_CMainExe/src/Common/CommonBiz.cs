/*
 * Checks whether a member can be used, returning an empty string when it can, or the first reason
 * it fails. The disabled flag and the validity end date are checked locally. The member type is
 * then fetched from the BizDoc service to check its month limit.
 */
using System;
using C_MainExe.WcfService;

namespace Common
{
    /// <summary>
    /// 客户端共用的业务检查
    /// </summary>
    public partial class CommonBiz
    {
        /// <summary>
        /// 检查会员和会员类型是否可用（与服务端 Biz_会员.check_会员_会员类型 相同的规则）
        /// </summary>
        /// <param name="doc_会员"></param>
        /// <param name="IsShow停用会员">为true时停用的会员也可用</param>
        /// <returns>""为可用，否则为不可用的原因</returns>
        public static string check_会员_会员类型(Doc_会员 doc_会员, bool IsShow停用会员 = false)
        {
            if (doc_会员 == null)
                return "会员对象为空";

            if (doc_会员.是否停用 == true && IsShow停用会员 == false)
                return "该会员已停用";
            if (doc_会员.有效期截止 != null)
            {
                // Dates are compared without time of day, so an end date of today still passes.
                if (((DateTime)doc_会员.有效期截止).Date < DateTime.Now.Date)
                    return "该会员已超出有效期截止日期";
            }
            Doc_会员类型 doc_会员类型;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                doc_会员类型 = client.Query_会员类型_ByID(doc_会员.会员类型ID);
            }
            if (doc_会员类型 == null)
                return "会员类型对象为空";
            int int_true = (doc_会员类型.限时月数 == null) ? 0 : doc_会员类型.限时月数.Value;
            // A null or zero 限时月数 means no limit, and a null 登记日期 skips this check. For example,
            // with 6 months the member fails once today is later than 登记日期 plus 6 months.
            if (int_true != 0 && doc_会员.登记日期 != null)
            {
                if (((DateTime)doc_会员.登记日期).Date.AddMonths(int_true) < DateTime.Now.Date)
                    return "该会员的会员类型超出限制月数";
            }
            return "";
        }
    }
}
