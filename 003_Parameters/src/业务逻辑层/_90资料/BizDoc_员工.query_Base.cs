/*
 * Builds the base staff query: each staff row is inner-joined to its post by 职务ID and to its shop
 * by 门店ID, so staff lacking either match drop out, and only shops of the caller's company are
 * kept.
 */
using System.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    public partial class BizDoc_员工
    {
        /// <summary>
        /// 员工 ⨝ 员工职务 ⨝ 门店，限当前公司的门店
        /// </summary>
        private IQueryable<View_Doc_员工职务> query_Base(RenvoTia content)
        {
            WcfContext context = new WcfContext();
            return from 员工 in content.Doc_员工
                   join 员工职务 in content.Doc_员工职务 on 员工.职务ID equals 员工职务.职务ID
                   join 门店 in content.Doc_门店 on 员工.门店ID equals 门店.门店ID
                   where 门店.公司ID == context.CompanyID
                   select new View_Doc_员工职务
                   {
                       Doc_员工 = 员工,
                       Doc_员工职务 = 员工职务,
                       Doc_门店 = 门店
                   };
        }
    }
}
