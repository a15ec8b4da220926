/*
 * Builds the staff-commission query: each staff row is left-joined to its commission setting, shop
 * and post, so a staff row without a setting still appears with 员工提成设置 null.
 */
using System.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    public partial class Biz_员工提成设置
    {
        /// <summary>
        /// 员工左连接提成设置、门店、员工职务，限当前公司（门店或职务属于本公司）
        /// </summary>
        private IQueryable<View_员工提成设置> query_Base(RenvoTia db)
        {
            WcfContext context = new WcfContext();
            return from yg in db.Doc_员工
                   join tc in db.Set_员工提成设置 on yg.员工ID equals tc.员工ID into tcs
                   from tc in tcs.DefaultIfEmpty()
                   join md in db.Doc_门店 on yg.门店ID equals md.门店ID into mds
                   from md in mds.DefaultIfEmpty()
                   join zw in db.Doc_员工职务 on yg.职务ID equals (long?)zw.职务ID into zws
                   from zw in zws.DefaultIfEmpty()
                   where md.公司ID == context.CompanyID || zw.公司ID == context.CompanyID
                   select new View_员工提成设置 { 员工 = yg, 员工提成设置 = tc, 门店 = md, 员工职务 = zw };
        }
    }
}
