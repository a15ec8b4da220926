/*
 * Exposes the application's business operations to remote clients as one WCF service that
 * implements several contracts at once. Almost every method builds a fresh business-layer object,
 * forwards its arguments in the same order and returns that object's result. A few methods fill in
 * filter values from WcfContext or the current date first, and three read or write the database
 * context directly. Every method turns any exception into a FaultException that carries only the
 * message text. The class holds no fields, so calls share no state at this layer, and the service
 * imposes no order in which its operations must be called.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data;
using System.Collections;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料;
using Parameters.业务逻辑层._91主业务;
using Parameters.业务逻辑层._99系统;
using Parameters.业务逻辑层._92查询;


namespace Parameters.Wcf接口
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF keep one Service object for the host's lifetime, and
    /// ConcurrencyMode.Multiple lets several client calls run on it on different threads at once.
    /// Any field added to this class would therefore be shared by all callers and would need its
    /// own synchronization. IncludeExceptionDetailInFaults only matters for exceptions that escape
    /// the try blocks below, such as errors while serializing a result, because everything caught
    /// is already turned into a FaultException. The empty Namespace replaces the WCF default XML
    /// namespace.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
                    ConcurrencyMode = ConcurrencyMode.Multiple,
                    IncludeExceptionDetailInFaults = true,
                    Namespace = "")]
    public class Service : IBizRoleService, IBizQuery, IBizDoc, IBizCommonService, IMainBusiness
    {
        #region IBizRoleService
        /// <summary>
        /// The DataSet is returned exactly as the business layer builds it. WCF serializes a
        /// DataSet together with its schema, so clients get its tables and columns without a
        /// separate data contract.
        /// </summary>
        public DataSet Role_取得所有权限()
        {
            // A new Biz_用户权限 is created inside each call rather than kept in a field, so
            // concurrent callers on the single instance never share a business object. The catch
            // also rewraps a FaultException raised below into a plain FaultException with the same
            // message. As a result, the original type, any typed fault detail and the stack trace
            // do not reach the client.
            try
            { return new Biz_用户权限().Role_取得所有权限(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// One dictionary serves both cases, and _是否新增 alone tells the business layer whether to
        /// add or modify. This method passes the dictionary on without looking at its keys or
        /// values.
        /// </summary>
        public void Role_添加和修改权限项(Dictionary<string, object> _功能项属性列表, bool _是否新增)
        {
            try
            { new Biz_用户权限().Role_添加和修改权限项(_功能项属性列表, _是否新增); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Permission and operator IDs in this region are int, while the other entities in the
        /// service use long IDs. Keep each parameter type matched to its interface when changing
        /// operations.
        /// </summary>
        public void Role_删除权限项(int _权限ID)
        {
            try
            { new Biz_用户权限().Role_删除权限项(_权限ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns the Sys_Operator entity itself rather than a view type, so whatever members it
        /// exposes to serialization travel to the client.
        /// </summary>
        public Sys_Operator Query_操作员ByID(int 操作员ID)
        {
            try
            { return new Biz_用户权限().Query_操作员ByID(操作员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// cond is forwarded as received, including null or empty, and how it filters is left
        /// entirely to Biz_用户权限.
        /// </summary>
        public DataSet Role_取得操作员列表(string cond)
        {
            try
            { return new Biz_用户权限().Role_取得操作员列表(cond); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// As in Role_添加和修改权限项, the fields arrive as a dictionary and a flag picks add or modify.
        /// _管理权限ID is passed through untouched alongside them.
        /// </summary>
        public void Role_添加和修改操作员(Dictionary<string, object> _操作员, int _管理权限ID, bool _是否添加)
        {
            try
            { new Biz_用户权限().Role_添加和修改操作员(_操作员, _管理权限ID, _是否添加); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns no value, so a client learns the outcome only from whether the call completes or
        /// raises a fault carrying the business layer's message.
        /// </summary>
        public void Role_是否可停用操作员(int _被停操作员ID, int _当前操作员ID, int _管理权限ID)
        {
            try
            { new Biz_用户权限().Role_是否可停用操作员(_被停操作员ID, _当前操作员ID, _管理权限ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Role_删除操作员(int _操作员ID)
        {
            try
            { new Biz_用户权限().Role_删除操作员(_操作员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Role_修改操作员密码(int _操作员ID, string _新密码)
        {
            try
            { new Biz_用户权限().Role_修改操作员密码(_操作员ID, _新密码); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<int> Role_取得操作员的权限列表(int _操作员ID)
        {
            try
            { return new Biz_用户权限().Role_取得操作员的权限列表(_操作员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Both the return value and _删除权限数量 come straight from the business call. C# requires the
        /// out parameter to be set only on a normal return, so when a fault is thrown the client
        /// receives neither value.
        /// </summary>
        public int Role_保存用户菜单权限列表(List<int> _新权限ID列表, int _操作员ID, int _菜单管理权限项ID, out int _删除权限数量)
        {
            try
            { return new Biz_用户权限().Role_保存用户菜单权限列表(_新权限ID列表, _操作员ID, _菜单管理权限项ID, out _删除权限数量); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Same shape as Role_保存用户菜单权限列表, but without the menu-management permission item ID.
        /// </summary>
        public int Role_保存业务权限列表(List<int> _新权限ID列表, int _操作员ID, out int _删除权限数量)
        {
            try
            { return new Biz_用户权限().Role_保存业务权限列表(_新权限ID列表, _操作员ID, out _删除权限数量); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Role_批量修改菜单权限坐标(List<Param_RightPosition> _菜单权限新坐标列表)
        {
            try
            { new Biz_用户权限().Role_批量修改菜单权限坐标(_菜单权限新坐标列表); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizQuery
        /// <summary>
        /// Finds the earliest date recorded in either the card-opening table or the consumption
        /// table, falling back to the current time when both are empty. It reads the database
        /// directly instead of going through a business object.
        /// </summary>
        public DateTime Get_取得最早业务时间()
        {
            try
            {
                // The using block disposes the context on every path out, including the returns
                // inside it and an exception caught below.
                using (RenvoTia db = DBConnect.GetDbContext())
                {
                    // Casting 日期 to DateTime? before Min makes an empty table yield null. Without
                    // the cast, LINQ to SQL throws InvalidOperationException when Min over a
                    // non-nullable column finds no rows.
                    DateTime? dt_开卡 = db.Rec_开卡记录.Min(r => (DateTime?)r.日期);
                    DateTime? dt_消费 = db.Rec_消费单.Min(r => (DateTime?)r.日期);
                    // If only 开卡 has rows, dt_消费 is null and the first branch returns 开卡's
                    // minimum. If both have rows and 开卡's minimum is earlier, 开卡 wins. When the
                    // two minimums are equal, the strict < fails and the else-if returns 消费's
                    // value, which is the same instant. If only 消费 has rows, dt_开卡 is null and the
                    // else-if handles it.
                    if (dt_开卡 != null && (dt_消费 == null || dt_开卡 < dt_消费))
                    {
                        return dt_开卡.Value;
                    }
                    else if (dt_消费 != null)
                    {
                        return dt_消费.Value;
                    }
                    else
                    {
                        // DateTime.Now is local time and includes the time of day, unlike the
                        // stored dates, so callers that group by day may need .Date.
                        return DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The member ID and both ends of the range are forwarded unchanged; whether end is
        /// inclusive is up to Biz_查询会员记录.
        /// </summary>
        public List<Rec_充值记录> Query_会员充值记录(long _会员ID, DateTime start, DateTime end)
        {
            try
            { return new Biz_查询会员记录().Query_会员充值记录(_会员ID, start, end); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The using directives import only the parent business namespaces, not their View
        /// sub-namespaces. View types from those sub-namespaces are therefore written with the path
        /// from 业务逻辑层.
        /// </summary>
        public List<业务逻辑层._92查询.View.View_会员充次记录> Query_会员充次记录(long _会员ID, DateTime start, DateTime end)
        {
            try
            { return new Biz_查询会员记录().Query_会员充次记录(_会员ID, start, end); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Rec_积分变化记录> Query_会员积分变化记录(long _会员ID, DateTime start, DateTime end)
        {
            try
            { return new Biz_查询会员记录().Query_会员积分变化记录(_会员ID, start, end); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._92查询.View.View_消费单> Query_会员消费记录(long _会员ID, DateTime start, DateTime end)
        {
            try
            { return new Biz_查询会员记录().Query_会员消费记录(_会员ID, start, end); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// str_票号 is forwarded as received next to the date range, so a null or empty value reaches
        /// the business layer unchanged.
        /// </summary>
        public List<业务逻辑层._92查询.View.View_消费单> Query_消费记录查询(DateTime start, DateTime end, string str_票号)
        {
            try
            { return new Biz_查询会员记录().Query_消费记录查询(start, end, str_票号); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Query_消费明细By销售单ID takes the same 消费单ID, so a client can load a consumption header with
        /// this call and then its lines.
        /// </summary>
        public 业务逻辑层._92查询.View.View_消费单 Query_消费单ByID(long 消费单ID)
        {
            try
            { return new Biz_查询会员记录().Query_消费单ByID(消费单ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._92查询.View.View_消费明细> Query_消费明细By销售单ID(long 消费单ID)
        {
            try
            { return new Biz_查询会员记录().Query_消费明细By销售单ID(消费单ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns the income statistics table under a fixed name, or null when there is nothing to
        /// report.
        /// </summary>
        public DataTable Query_收入统计结果(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            try
            {
                DataTable dt = new Biz_收入统计().Query_收入统计结果(_起始日期, _结束日期, enum_统计周期, _门店ID);
                // A null table and a table with zero rows both become null, so clients must test
                // for null rather than for an empty table.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A DataTable without a TableName cannot be serialized, so the name is set
                    // before the table leaves the service. A client that looks the table up by
                    // name sees myDataTable.
                    dt.TableName = "myDataTable";
                    return dt;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The statistics operations in this region share the same date range, Enum_统计周期 and _门店ID
        /// parameters, and each forwards them to its own business class.
        /// </summary>
        public List<View_新会员统计> Query_新会员统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            try
            { return new Biz_会员统计().Query_新会员统计(_起始日期, _结束日期, enum_统计周期, _门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<View_会员消费统计> Query_会员消费统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            try
            { return new Biz_会员统计().Query_会员消费统计(_起始日期, _结束日期, enum_统计周期, _门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<View_员工统计> Query_员工统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            try
            { return new Biz_员工统计().Query_员工统计(_起始日期, _结束日期, enum_统计周期, _门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Adds a list of service-category IDs to the common statistics parameters. The list is
        /// passed on as received, so a null or empty list is Biz_服务项目统计's to handle.
        /// </summary>
        public List<View_服务项目统计> Query_服务项目统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, List<long> list_服务分类ID, long _门店ID)
        {
            try
            { return new Biz_服务项目统计().Query_服务项目统计(_起始日期, _结束日期, enum_统计周期, list_服务分类ID, _门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizQ_日月报表
        /// <summary>
        /// The daily and monthly report operations take only a date range and _门店ID, with no
        /// statistics period. All three go through a new Biz_日报月报.
        /// </summary>
        public List<View_卡业务> Query_卡业务(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            try
            {
                return new Biz_日报月报().Query_卡业务(_起始日期, _结束日期, _门店ID);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<View_日月报表_收费> Query_收费(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            try
            {
                return new Biz_日报月报().Query_收费(_起始日期, _结束日期, _门店ID);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<View_员工工作量> Query_员工工作量(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            try
            {
                return new Biz_日报月报().Query_员工工作量(_起始日期, _结束日期, _门店ID);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizQ_卡业务记录
        /// <summary>
        /// Enum_开卡记录状态 selects which card-opening records are wanted and is forwarded with the date
        /// range and store.
        /// </summary>
        public List<View_卡业务记录_卡记录> Query_卡业务记录_开卡记录查询(DateTime _起始日期, DateTime _结束日期, Enum_开卡记录状态 enum_开卡记录状态, long _门店ID)
        {
            try
            { return new Biz_卡业务记录().Query_卡业务记录_开卡记录查询(_起始日期, _结束日期, enum_开卡记录状态, _门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// A View_卡业务记录_充值记录 object serves as the filter here instead of separate parameters, with
        /// Enum_充值类型 passed beside it; the 充次 query below follows the same pattern.
        /// </summary>
        public List<View_卡业务记录_充值记录> Query_卡业务记录_充值记录查询(View_卡业务记录_充值记录 view, Enum_充值类型 enum_充值类型)
        {
            try
            { return new Biz_卡业务记录().Query_卡业务记录_充值记录查询(view, enum_充值类型); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<View_卡业务记录_充次记录> Query_卡业务记录_充次记录查询(View_卡业务记录_充次记录 view, Enum_充次类型 enum_充次类型)
        {
            try
            { return new Biz_卡业务记录().Query_卡业务记录_充次记录查询(view, enum_充次类型); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_公司
        public Doc_公司 GetDoc_CompanyByID(long _公司ID)
        {
            try
            { return new BizDoc_公司().GetDoc_CompanyByID(_公司ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns the long produced by BizDoc_公司 for the modified company.
        /// </summary>
        public long ModifyDoc_Company(Doc_公司 doc_公司)
        {
            try
            { return new BizDoc_公司().ModifyDoc_Company(doc_公司); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_门店
        /// <summary>
        /// Returns the long produced by BizDoc_门店. The modify, delete and query operations below
        /// all work on the same Doc_门店 type and long store IDs.
        /// </summary>
        public long Add_门店(Doc_门店 doc_门店)
        {
            try
            { return new BizDoc_门店().Add_门店(doc_门店); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_分店(Doc_门店 doc_门店)
        {
            try
            { new BizDoc_门店().Modi_分店(doc_门店); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_分店(long _门店ID)
        {
            try
            { new BizDoc_门店().Delete_分店(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Doc_门店 Query_分店(long _门店ID)
        {
            try
            { return new BizDoc_门店().Query_分店(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns IEnumerable rather than List and passes on whatever sequence the business layer
        /// returns.
        /// </summary>
        public IEnumerable<Doc_门店> Query_分店_By公司ID(long _公司ID)
        {
            try
            { return new BizDoc_门店().Query_分店_By公司ID(_公司ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_服务项
        /// <summary>
        /// Takes no arguments, so the caller has no say in which service categories Biz_服务项
        /// returns.
        /// </summary>
        public List<Doc_服务类型> Query_可访问服务类型()
        {
            try
            { return new Biz_服务项().Query_可访问服务类型(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public long Add_服务分类(Doc_服务类型 doc_服务类型)
        {
            try
            { return new Biz_服务项().Add_服务分类(doc_服务类型); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_服务分类(Doc_服务类型 doc_服务类型)
        {
            try
            { new Biz_服务项().Modi_服务分类(doc_服务类型); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_服务分类(long _服务分类ID)
        {
            try
            { new Biz_服务项().Delete_服务分类(_服务分类ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Doc_服务类型 Query_服务类型ByID(long _服务分类ID)
        {
            try
            { return new Biz_服务项().Query_服务类型ByID(_服务分类ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// _是否公司共享 is the only filter the client supplies for this listing.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_服务项> Query_可访问服务项(bool _是否公司共享)
        {
            try
            { return new Biz_服务项().Query_可访问服务项(_是否公司共享); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._90资料.View.View_服务项> Query_服务项By分类ID(long _服务分类ID)
        {
            try
            { return new Biz_服务项().Query_服务项By分类ID(_服务分类ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Takes a whole list of category IDs in one call instead of one Query_服务项By分类ID call per
        /// category.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_服务项> Query_服务项By分类ID集合(List<long> _服务分类ID集合)
        {
            try
            { return new Biz_服务项().Query_服务项By分类ID集合(_服务分类ID集合); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The 编号 and 输入码 lookups both return lists, so a client should expect zero, one or several
        /// matches.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_服务项> Query_服务项By编号(string _编号)
        {
            try
            { return new Biz_服务项().Query_服务项By编号(_编号); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._90资料.View.View_服务项> Query_服务项By输入码(string _输入码)
        {
            try
            { return new Biz_服务项().Query_服务项By输入码(_输入码); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public long Add_服务项(Doc_服务项 doc_服务项)
        {
            try
            { return new Biz_服务项().Add_服务项(doc_服务项); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_服务项(Doc_服务项 doc_服务项)
        {
            try
            { new Biz_服务项().Modi_服务项(doc_服务项); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_服务项(long _服务项ID)
        {
            try
            { new Biz_服务项().Delete_服务项(_服务项ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The image travels as a raw byte array, so a null or empty result passes through exactly
        /// as Biz_服务项 returns it.
        /// </summary>
        public byte[] Query_取服务项图片(long _服务项ID)
        {
            try
            { return new Biz_服务项().Query_取服务项图片(_服务项ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Both Doc_服务类型 values are sent as whole objects, not IDs, and go to the business layer
        /// together in one call.
        /// </summary>
        public void Biz_交换服务项序号(Doc_服务类型 doc_服务类型1, Doc_服务类型 doc_服务类型2)
        {
            try
            { new Biz_服务项().Biz_交换服务项序号(doc_服务类型1, doc_服务类型2); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_员工职务
        /// <summary>
        /// The employee-position operations report their outcome as a bool, whereas most Add
        /// operations in this file return a long.
        /// </summary>
        public bool Add_员工职务(Doc_员工职务 doc)
        {
            try
            { return new BizDoc_员工职务().Add_员工职务(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Doc_员工职务 Query_员工职务_ByID(long 职务ID)
        {
            try
            { return new BizDoc_员工职务().Query_员工职务_ByID(职务ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Exposed as a separate check; Add_员工职务 and Modify_员工职务 in this file do not call it.
        /// </summary>
        public bool is_员工职务重复(Doc_员工职务 doc)
        {
            try
            { return new BizDoc_员工职务().is_员工职务重复(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool Modify_员工职务(Doc_员工职务 doc)
        {
            try
            { return new BizDoc_员工职务().Modify_员工职务(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool Modify_是否停用_员工职务(Doc_员工职务 doc)
        {
            try
            { return new BizDoc_员工职务().Modify_是否停用_员工职务(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Doc_员工职务> Query_员工职务管理(Doc_员工职务 doc)
        {
            try
            {
                // When doc is null, a fresh filter is built with only 公司ID set, taken from a new
                // WcfContext. A non-null doc is used exactly as sent, with no company filled in.
                if (doc == null)
                {
                    doc = new Doc_员工职务();
                    doc.公司ID = new WcfContext().CompanyID;
                }
                return new BizDoc_员工职务().Query_员工职务(doc);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Builds a filter from the given 公司ID with 是否停用 set to false, whereas the null case of
        /// Query_员工职务管理 sets only 公司ID.
        /// </summary>
        public List<Doc_员工职务> Query员工职务_By公司ID(long 公司ID)
        {
            try
            { Doc_员工职务 doc = new Doc_员工职务(); doc.公司ID = 公司ID; doc.是否停用 = false; return new BizDoc_员工职务().Query_员工职务(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_员工

        /// <summary>
        /// As with positions, these return bool from BizDoc_员工, and is_员工重复 is a separate operation
        /// that Add_员工 here does not call.
        /// </summary>
        public bool Add_员工(Doc_员工 doc)
        {
            try
            { return new BizDoc_员工().Add_员工(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool is_员工重复(Doc_员工 doc)
        {
            try
            { return new BizDoc_员工().is_员工重复(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool Modify_员工(Doc_员工 doc)
        {
            try
            { return new BizDoc_员工().Modify_员工(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool Modify_是否停用_员工(Doc_员工 doc)
        {
            try
            { return new BizDoc_员工().Modify_是否停用_员工(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The same View_Doc_员工职务 type serves as both the filter and the row type of the result.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_Doc_员工职务> Query_员工管理(业务逻辑层._90资料.View.View_Doc_员工职务 doc)
        {
            try
            {
                return new BizDoc_员工().Query_员工(doc);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Returns the Doc_员工 document, whereas the list queries in this region return
        /// View_Doc_员工职务 rows.
        /// </summary>
        public Doc_员工 Query_员工_ByID(long 员工ID)
        {
            try
            { return new BizDoc_员工().Query_员工_ByID(员工ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_Doc_员工职务> Query_员工by门店ID(long _门店ID)
        {
            try
            { return new BizDoc_员工().Query_员工by门店ID(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_会员类型
        /// <summary>
        /// Add returns a long, while Modify and Delete return nothing, so for those two a client
        /// sees only success or a fault.
        /// </summary>
        public long Add_会员类型(Doc_会员类型 doc)
        {
            try
            { return new Biz_会员类型().Add_会员类型(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modify_会员类型(Doc_会员类型 doc)
        {
            try
            { new Biz_会员类型().Modify_会员类型(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }

        }

        public void Delete_会员类型(long _会员类型ID)
        {
            try
            { new Biz_会员类型().Delete_会员类型(_会员类型ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Doc_会员类型> Query_会员类型_by公司ID(long long_公司ID)
        {
            try
            { return new Biz_会员类型().Query_会员类型_by公司ID(long_公司ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Doc_会员类型> Query_会员类型_by门店ID(long long_门店ID)
        {
            try
            { return new Biz_会员类型().Query_会员类型_by门店ID(long_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Doc_会员类型 Query_会员类型_ByID(long long_会员类型ID)
        {
            try
            { return new Biz_会员类型().Query_会员类型_ByID(long_会员类型ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_会员
        /// <summary>
        /// IsShow停用会员 decides whether stopped members are included; Query_会员_包含停用会员 below takes
        /// only the search value.
        /// </summary>
        public IEnumerable<业务逻辑层._90资料.View.View_会员> Query_会员(string value, bool IsShow停用会员)
        {
            try
            { return new Biz_会员().Query_会员(value, IsShow停用会员); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_会员> Query_会员_包含停用会员(string value)
        {
            try
            { return new Biz_会员().Query_会员_包含停用会员(value); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._90资料.View.View_会员> Query_会员刷卡(Doc_会员 doc)
        {
            try
            {
                // Overwrites 有效期截止 on the received doc with today's date at midnight, so any value
                // the client sent is ignored. A null doc throws NullReferenceException here, which
                // reaches the client as a fault with that message.
                doc.有效期截止 = DateTime.Now.Date;
                return new Biz_会员().Query_会员刷卡(doc);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Query_会员ByID returns the Doc_会员 document, while Query_会员ID below returns a View_会员 for
        /// the same ID.
        /// </summary>
        public Doc_会员 Query_会员ByID(long 会员ID)
        {
            try
            { return new Biz_会员().Query_会员ByID(会员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }


        public 业务逻辑层._90资料.View.View_会员 Query_会员ID(long 会员ID)
        {
            try
            { return new Biz_会员().Query_会员ID(会员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_会员剩余项目次数> Query_会员服务库存记录By会员ID(long _会员ID)
        {
            try
            { return new Biz_会员().Query_会员服务库存记录By会员ID(_会员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// 显示多少条 and str_显示启用or停用or全部 are forwarded unchecked, so a negative count or an unexpected
        /// string reaches Biz_会员 as sent.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_会员> Query_会员管理(Doc_会员 会员, int 显示多少条, string str_显示启用or停用or全部)
        {
            try
            {
                return new Biz_会员().Query_会员管理(会员, 显示多少条, str_显示启用or停用or全部);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The reminder queries share one shape: a Doc_会员 filter plus one threshold. The threshold
        /// is a day count here and in Query_长久未消费会员, and a decimal amount in Query_会员储值提醒.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_会员> Query_近期生日会员(Doc_会员 会员, int int_天数)
        {
            try
            {
                return new Biz_会员().Query_近期生日会员(会员, int_天数);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._90资料.View.View_会员> Query_会员储值提醒(Doc_会员 会员, decimal dec_最低储值额)
        {
            try
            {
                return new Biz_会员().Query_会员储值提醒(会员, dec_最低储值额);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._90资料.View.View_会员> Query_长久未消费会员(Doc_会员 会员, int int_天数)
        {
            try
            {
                return new Biz_会员().Query_长久未消费会员(会员, int_天数);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Takes a View_会员 rather than a Doc_会员 as its filter.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_会员> Query_会员短信(业务逻辑层._90资料.View.View_会员 会员)
        {
            try
            {
                return new Biz_会员().Query_会员短信(会员);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Modify_会员 and Modify_会员密码 both take the whole Doc_会员; which of its fields each one
        /// writes is decided in Biz_会员.
        /// </summary>
        public bool Modify_会员(Doc_会员 会员)
        {
            try
            { return new Biz_会员().Modify_会员(会员); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }

        }

        public bool Modify_会员密码(Doc_会员 会员)
        {
            try
            { return new Biz_会员().Modify_会员密码(会员); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }

        }

        public byte[] Query_照片(long _会员ID)
        {
            try
            {
                return new Biz_会员().Query_照片(_会员ID);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_小资料
        public void Add_小资料(Doc_小资料 doc)
        {
            try
            { new BizDoc_小资料().Add_小资料(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modif_小资料(Doc_小资料 doc)
        {
            try
            { new BizDoc_小资料().Modif_小资料(doc); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// long_MainID identifies the row to delete.
        /// </summary>
        public void Delete_小资料(long long_MainID)
        {
            try
            { new BizDoc_小资料().Delete_小资料(long_MainID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Filters by an explicit company ID and category, while Query_小资料by类别 below takes only the
        /// category.
        /// </summary>
        public List<Doc_小资料> Query_小资料(long long_公司ID, string str_类别)
        {
            try
            { return new BizDoc_小资料().Query_小资料(long_公司ID, str_类别); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Doc_小资料> Query_小资料by类别(string str_类别)
        {
            try
            { return new BizDoc_小资料().Query_小资料by类别(str_类别); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_规则充次
        /// <summary>
        /// The rule, points and commission settings regions follow one pattern. Add returns a long
        /// from its business class, Modify and Delete return nothing, and queries come by ID or by
        /// store.
        /// </summary>
        public long Add_规则充次设置(Set_规则充次设置 set_规则充次设置)
        {
            try
            { return new Biz_规则充次().Add_规则充次设置(set_规则充次设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_规则充次设置(Set_规则充次设置 set_规则充次设置)
        {
            try
            { new Biz_规则充次().Modi_规则充次设置(set_规则充次设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_规则充次设置(long _规则充次设置ID)
        {
            try
            { new Biz_规则充次().Delete_规则充次设置(_规则充次设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Set_规则充次设置 Query_规则充次设置byID(long _规则充次设置ID)
        {
            try
            { return new Biz_规则充次().Query_规则充次设置byID(_规则充次设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Takes no store parameter, unlike Query_规则充次设置By门店ID below.
        /// </summary>
        public IEnumerable<业务逻辑层._90资料.View.View_规则充次设置> Query_规则充次设置()
        {
            try
            { return new Biz_规则充次().Query_规则充次设置(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_规则充次设置> Query_规则充次设置By门店ID(long _门店ID)
        {
            try
            { return new Biz_规则充次().Query_规则充次设置By门店ID(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_积分兑现设置
        public long Add_积分兑现设置(Set_积分兑现设置 set_积分兑现设置)
        {
            try
            { return new Biz_积分兑现设置().Add_积分兑现设置(set_积分兑现设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_积分兑现设置(Set_积分兑现设置 set_积分兑现设置)
        {
            try
            { new Biz_积分兑现设置().Modi_积分兑现设置(set_积分兑现设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_积分兑现设置(long _积分兑现设置ID)
        {
            try
            { new Biz_积分兑现设置().Delete_积分兑现设置(_积分兑现设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Set_积分兑现设置 Query_积分兑现设置(long _积分兑现设置ID)
        {
            try
            { return new Biz_积分兑现设置().Query_积分兑现设置(_积分兑现设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<Set_积分兑现设置> Query_所有可访问积分兑现设置()
        {
            try
            { return new Biz_积分兑现设置().Query_所有可访问积分兑现设置(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<Set_积分兑现设置> Query_积分兑现设置by门店ID(long _门店ID)
        {
            try
            { return new Biz_积分兑现设置().Query_积分兑现设置by门店ID(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_员工提成设置
        public long Add_员工提成设置(Set_员工提成设置 set_员工提成设置)
        {
            try
            { return new Biz_员工提成设置().Add_员工提成设置(set_员工提成设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_员工提成设置(Set_员工提成设置 set_员工提成设置)
        {
            try
            { new Biz_员工提成设置().Modi_员工提成设置(set_员工提成设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_员工提成设置(long _员工提成设置ID)
        {
            try
            { new Biz_员工提成设置().Delete_员工提成设置(_员工提成设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Takes an employee ID, whereas Delete_员工提成设置 above takes the setting's own ID.
        /// </summary>
        public 业务逻辑层._90资料.View.View_员工提成设置 Query_员工提成设置(long _员工ID)
        {
            try
            { return new Biz_员工提成设置().Query_员工提成设置(_员工ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_员工提成设置> Query_员工提成设置By分店ID(long _门店ID)
        {
            try
            { return new Biz_员工提成设置().Query_员工提成设置By分店ID(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_促销设置
        public long Add_促销设置(Set_促销设置 set_促销设置)
        {
            try
            { return new Biz_促销设置().Add_促销设置(set_促销设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_促销设置(Set_促销设置 set_促销设置)
        {
            try
            { new Biz_促销设置().Modi_促销设置(set_促销设置); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_促销设置(long _促销设置ID)
        {
            try
            { new Biz_促销设置().Delete_促销设置(_促销设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public 业务逻辑层._90资料.View.View_促销设置 Query_促销设置byID(long _促销设置ID)
        {
            try
            { return new Biz_促销设置().Query_促销设置byID(_促销设置ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public IEnumerable<业务逻辑层._90资料.View.View_促销设置> Query_促销设置(long _门店ID)
        {
            try
            { return new Biz_促销设置().Query_促销设置(_门店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The promotion type and the Doc_会员 are forwarded with the store ID; a null member reaches
        /// Biz_促销设置 as sent.
        /// </summary>
        public IEnumerable<业务逻辑层._90资料.View.View_促销设置> Query_促销设置_多条件(long _门店ID, Enum_促销类型 enum_促销类型, Doc_会员 doc_会员)
        {
            try
            { return new Biz_促销设置().Query_促销设置_多条件(_门店ID, enum_促销类型, doc_会员); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }


        #endregion

        #region IBizSet_公司全局参数
        public List<Set_公司全局参数> Query_公司全局参数(Set_公司全局参数 set)
        {
            // The second argument is always false here, so clients cannot choose it; only the
            // Set_公司全局参数 filter comes from the request.
            try
            { return new Biz_公司全局参数().Query_公司全局参数(set, false); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public bool Add_公司全局参数(List<Set_公司全局参数> list)
        {
            try
            {
                // The store and company IDs come from WcfContext, not from the list. They reach
                // Biz_公司全局参数 in a separate Set_公司全局参数, and the list itself is passed on
                // unmodified.
                WcfContext wcfContext = new WcfContext();
                Set_公司全局参数 doc = new Set_公司全局参数();
                doc.门店ID = wcfContext.ShopID;
                doc.公司ID = wcfContext.CompanyID;

                return new Biz_公司全局参数().Add_公司全局参数(list, doc);
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_收支项
        public long Add_收支项(Doc_收支项 doc_收支项)
        {
            try
            { return new BizDoc_收支项().Add_收支项(doc_收支项); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_收支项(Doc_收支项 doc_收支项)
        {
            try
            { new BizDoc_收支项().Modi_收支项(doc_收支项); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_收支项(long long_收支项ID)
        {
            try
            { new BizDoc_收支项().Delete_收支项(long_收支项ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public Doc_收支项 Query_收支项_ByID(long long_收支项ID)
        {
            try
            { return new BizDoc_收支项().Query_收支项_ByID(long_收支项ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Doc_收支项> Query_收支项_By公司ID(long long_公司ID)
        {
            try
            { return new BizDoc_收支项().Query_收支项_By公司ID(long_公司ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizDoc_收支记录
        /// <summary>
        /// Takes only a date range, with no store or company parameter.
        /// </summary>
        public List<业务逻辑层._90资料.View.View_收支记录> Query_收支记录(DateTime dt_开始, DateTime dt_结束)
        {
            try
            { return new Biz_收支记录().Query_收支记录(dt_开始, dt_结束); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public long Add_收支记录(Rec_收支记录 rec_收支记录)
        {
            try
            { return new Biz_收支记录().Add_收支记录(rec_收支记录); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Modi_收支记录(Rec_收支记录 rec_收支记录)
        {
            try
            { new Biz_收支记录().Modi_收支记录(rec_收支记录); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_收支记录(long long_收支记录ID)
        {
            try
            { new Biz_收支记录().Delete_收支记录(long_收支记录ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizSys_数据库清空
        /// <summary>
        /// All nine flags are bool and are forwarded by position in the same order. Swapping two of
        /// them in the interface or here still compiles but changes which option the business layer
        /// receives.
        /// </summary>
        public void do_清空数据库表(bool isDelete_会员, bool isDelete_会员类型, bool isDelete_员工, bool isDelete_员工职务, bool isDelete_门店, bool isDelete_服务项, bool isDelete_服务类型, bool isDelete_小资料, bool isDelete_收支项)
        {
            try
            { new Biz_数据库清空().do_清空数据库表(isDelete_会员, isDelete_会员类型, isDelete_员工, isDelete_员工职务, isDelete_门店, isDelete_服务项, isDelete_服务类型, isDelete_小资料, isDelete_收支项); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Takes no parameters, so the caller cannot limit which members are affected.
        /// </summary>
        public void do_清空会员金额_积分_会员卡计次次数()
        {
            try
            { new Biz_数据库清空().do_清空会员金额_积分_会员卡计次次数(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizSys_系统
        public int Get_软件使用剩余天数()
        {
            try
            { return new Biz_系统().Get_软件使用剩余天数(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Sys_Global_Set> SelectAll_GlobalSet()
        {
            try
            { return new Biz_系统().SelectAll_GlobalSet(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The string and decimal saves need separate operation names, because a WCF contract
        /// cannot expose two operations with the same name unless OperationContract gives them
        /// different Name values.
        /// </summary>
        public void SaveGlobalSet_string(string sGroup, string sName, string sVal)
        {
            try
            { new Biz_系统().SaveGlobalSet_string(sGroup, sName, sVal); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void SaveGlobalSet_decimal(string sGroup, string sName, decimal sVal)
        {
            try
            { new Biz_系统().SaveGlobalSet_decimal(sGroup, sName, sVal); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }

        }
        #endregion

        #region IBizSys_日志操作
        public List<LogFile> Query_所有日志文件()
        {
            try
            { return new Biz_日志操作().Query_所有日志文件(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// fileName is forwarded as received, and the content comes back as raw bytes;
        /// Delete_删除日志文件 below takes the same kind of name.
        /// </summary>
        public byte[] Get_取得日志文件内容(string fileName)
        {
            try
            { return new Biz_日志操作().Get_取得日志文件内容(fileName); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_删除日志文件(string fileName)
        {
            try
            { new Biz_日志操作().Delete_删除日志文件(fileName); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBizSys_远程参数
        /// <summary>
        /// Reads every remote parameter row into a name-to-value dictionary.
        /// </summary>
        public Dictionary<string, string> GetAllRemoteParam()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                using (RenvoTia db = DBConnect.GetDbContext())
                {
                    // The whole table is enumerated while the context is still open, so the
                    // dictionary is complete before disposal and can be returned after the using
                    // block.
                    foreach (Sys_AppRemoteParam item in db.Sys_AppRemoteParam)
                    {
                        // Dictionary.Add throws ArgumentException if two rows share a ParamName
                        // and ArgumentNullException if a name is null. Either one fails the whole
                        // call as a fault instead of returning partial data.
                        dic.Add(item.ParamName, item.ParamValue);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Inserts or updates one row per dictionary key and saves them all together; rows whose
        /// names are not in the dictionary are left untouched.
        /// </summary>
        public void SaveRemoteParam(Dictionary<string, string> dic_RemoteParams)
        {
            try
            {
                using (RenvoTia db = DBConnect.GetDbContext())
                {
                    // A null dictionary throws when Keys is read; an empty one leaves
                    // SubmitChanges with nothing to write.
                    foreach (string paramName in dic_RemoteParams.Keys)
                    {
                        // Each key costs one query. The lookup goes to the database and would not
                        // see a row queued earlier in this loop, but dictionary keys are unique,
                        // so no name is inserted twice.
                        Sys_AppRemoteParam doc = db.Sys_AppRemoteParam.FirstOrDefault(p => p.ParamName == paramName);
                        if (doc == null)
                        {
                            doc = new Sys_AppRemoteParam();
                            doc.ParamName = paramName;
                            // InsertOnSubmit only queues the new row. The value assignment below
                            // applies to new and existing rows alike, and SubmitChanges writes
                            // both.
                            db.Sys_AppRemoteParam.InsertOnSubmit(doc);
                        }
                        doc.ParamValue = dic_RemoteParams[paramName];
                    }

                    // One SubmitChanges writes every queued insert and update together, and LINQ
                    // to SQL runs it in a transaction. A failure here therefore saves none of this
                    // call's changes, and an exception earlier in the loop saves nothing at all.
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBiz主业务_员工
        /// <summary>
        /// Takes two My付款方式 values, one for 工本费 and one for 充值金额, plus non-nullable
        /// commission-employee and referring-member IDs, all forwarded to Biz_卡业务.
        /// </summary>
        public long 发卡(Doc_会员 会员, long long_提成员工ID, long long_推荐会员ID, 业务逻辑层._91主业务.View.My付款方式 工本费, 业务逻辑层._91主业务.View.My付款方式 充值金额)
        {
            try
            { return new Biz_卡业务().发卡(会员, long_提成员工ID, long_推荐会员ID, 工本费, 充值金额); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The whole list goes to Biz_卡业务 in one call, and a single bool comes back for it.
        /// </summary>
        public bool 批量发卡(List<Doc_会员> list)
        {
            try
            { return new Biz_卡业务().批量发卡(list); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// 停卡 and 启用卡 each take an amount and a remark, forwarded unchecked, so zero or negative
        /// amounts reach Biz_卡业务 as sent.
        /// </summary>
        public void 停卡(long _会员ID, decimal _退款金额, string _备注)
        {
            try
            { new Biz_卡业务().停卡(_会员ID, _退款金额, _备注); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void 启用卡(long _会员ID, decimal _金额, string _备注)
        {
            try
            { new Biz_卡业务().启用卡(_会员ID, _金额, _备注); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// 提成员工ID and 促销ID are nullable and pass through as null when absent, unlike 发卡's
        /// non-nullable IDs.
        /// </summary>
        public long 充值收款(long 会员ID, long? 提成员工ID, long? 促销ID, 业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            try
            { return new Biz_卡业务().充值收款(会员ID, 提成员工ID, 促销ID, 付款方式); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The caller builds the Rec_充次记录 entity itself and sends it together with the payment.
        /// </summary>
        public void 充次收款(Rec_充次记录 充次记录, 业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            try
            { new Biz_卡业务().充次收款(充次记录, 付款方式); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void 积分兑现(long _会员ID, long _积分兑现设置ID, long _数量)
        {
            try
            { new Biz_卡业务().积分兑现(_会员ID, _积分兑现设置ID, _数量); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Both adjustments take a signed decimal and a remark, and a negative value is passed on
        /// as is.
        /// </summary>
        public void 调整积分余额(long _会员ID, decimal _增减数量, string _备注)
        {
            try
            { new Biz_卡业务().调整积分余额(_会员ID, _增减数量, _备注); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void 调整储值余额(long _会员ID, decimal _调整数量, string _备注)
        {
            try
            { new Biz_卡业务().调整储值余额(_会员ID, _调整数量, _备注); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBiz主业务_Rec_消费单
        /// <summary>
        /// 会员ID is nullable, so a quick payment can be sent without a member.
        /// </summary>
        public long Pay_快速消费收款(long? 会员ID, 业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            try
            { return new Biz_消费业务().Pay_快速消费收款(会员ID, 付款方式); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The member ID is required, the employee ID is optional, and the detail lines arrive as
        /// Rec_消费明细 entities.
        /// </summary>
        public long Pay_按次消费(long long_会员ID, long? long_员工ID, List<Rec_消费明细> list消费明细)
        {
            try
            { return new Biz_消费业务().Pay_按次消费(long_会员ID, long_员工ID, list消费明细); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Unlike 充值收款, the promotion ID here is a non-nullable long, and payments arrive as a list
        /// of Rec_付款记录 rather than one My付款方式.
        /// </summary>
        public void Pay_普通消费收款(long long_消费单ID, List<Rec_付款记录> os_付款记录, long long_促销ID)
        {
            try
            { new Biz_消费业务().Pay_普通消费收款(long_消费单ID, os_付款记录, long_促销ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// The draft operations work as a set: save returns a long, the list query returns short
        /// View_调单简 rows, and the single query and delete take a _消费单ID.
        /// </summary>
        public long Save_消费单草稿(业务逻辑层._91主业务.View.View_消费参数 view_消费参数)
        {
            try
            { return new Biz_消费业务().Save_消费单草稿(view_消费参数); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<业务逻辑层._91主业务.View.View_调单简> Query_消费单草稿列表()
        {
            try
            { return new Biz_消费业务().Query_消费单草稿列表(); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public 业务逻辑层._91主业务.View.View_调单详 Query_消费单草稿(long _消费单ID)
        {
            try
            { return new Biz_消费业务().Query_消费单草稿(_消费单ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_消费单草稿(long _消费单ID)
        {
            try
            { new Biz_消费业务().Delete_消费单草稿(_消费单ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public List<Rec_消费单> Query_客户欠款消费单(long _会员ID)
        {
            try
            { return new Biz_消费业务().Query_客户欠款消费单(_会员ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Being a dictionary, dic_还款明细 can carry each long key only once, each with one decimal
        /// amount.
        /// </summary>
        public void Pay_会员还款(Dictionary<long, decimal> dic_还款明细, 业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            try
            { new Biz_消费业务().Pay_会员还款(dic_还款明细, 付款方式); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBiz主业务_作废
        /// <summary>
        /// Each voiding operation takes a record ID and a free-text reason and returns the decimal
        /// produced by Biz_作废.
        /// </summary>
        public decimal 作废充值(long long_充值记录ID, string str_作废原因)
        {
            try
            { return new Biz_作废().作废充值(long_充值记录ID, str_作废原因); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public decimal 作废充次(long long_充次记录ID, string str_作废原因)
        {
            try
            { return new Biz_作废().作废充次(long_充次记录ID, str_作废原因); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public decimal 作废消费单(long long_消费单ID, string str_作废原因)
        {
            try
            { return new Biz_作废().作废消费单(long_消费单ID, str_作废原因); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion

        #region IBiz主业务_提成

        /// <summary>
        /// year and month are forwarded without range checks, so a month outside 1 to 12 reaches
        /// Biz_提成 as sent.
        /// </summary>
        public long Add_按月提成(int year, int month)
        {
            try
            { return new Biz_提成().Add_按月提成(year, month); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public 业务逻辑层._91主业务.View.View_按月提成记录 Query_按月提成记录简ByID(long _按月提成记录ID)
        {
            try
            { return new Biz_提成().Query_按月提成记录简ByID(_按月提成记录ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Lists the monthly records for one year, while Query_按月提成记录简ByID above returns a single
        /// one.
        /// </summary>
        public List<业务逻辑层._91主业务.View.View_按月提成记录> Query_按月提成记录简(int year)
        {
            try
            { return new Biz_提成().Query_按月提成记录简(year); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Narrows one monthly record's employee statistics by _分店ID.
        /// </summary>
        public List<业务逻辑层._91主业务.View.View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID)
        {
            try
            { return new Biz_提成().Query_员工提成统计记录(_按月提成记录ID, _分店ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        public void Delete_按月提成记录(long _按月提成记录ID)
        {
            try
            { new Biz_提成().Delete_按月提成记录(_按月提成记录ID); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }

        /// <summary>
        /// Looks up one employee's records by year and month rather than by monthly record ID.
        /// </summary>
        public 业务逻辑层._91主业务.View.View_员工所有提成记录 Query_提成记录By_员工_月(long _员工ID, int year, int month)
        {
            try
            { return new Biz_提成().Query_提成记录By_员工_月(_员工ID, year, month); }
            catch (Exception ex)
            { throw new FaultException(ex.Message); }
        }
        #endregion
    }
}
