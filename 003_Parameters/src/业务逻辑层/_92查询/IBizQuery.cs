/*
 * Declares Enum_统计周期 and the WCF service contract IBizQuery, whose operations take filter
 * arguments and return lists, single records, a DateTime or a DataTable. The five statistics
 * operations share start date, end date, Enum_统计周期 and 门店ID parameters, and the three report
 * operations take dates and 门店ID only. The 卡业务记录 queries reuse enums declared next to
 * IMainBusiness, so changing those enums alters both contracts at once.
 */
#region using

using System;
using System.Collections.Generic;
using System.Runtime;
using System.ServiceModel;
using Parameters.数据处理层;
using Parameters.业务逻辑层._92查询.View;

#endregion


namespace Parameters.业务逻辑层._92查询
{
    /// <summary>
    /// Its members 日 and 月 carry 0 and 1. Each operation in the 系统首页 region takes it alongside the
    /// date range, so adding a member reaches every implementation that switches on these values.
    /// </summary>
    public enum Enum_统计周期
    {
        日,
        月,
    }

    [ServiceContract]
    public interface IBizQuery
    {
        #region 通用查询

        /// <summary>
        /// DateTime is a value type, so this reply always carries a date and never null.
        /// </summary>
        [OperationContract]
        DateTime Get_取得最早业务时间();

        #region 客户查询

        /// <summary>
        /// start and end are plain DateTime values, so both must always be supplied; an open-ended
        /// range cannot be expressed.
        /// </summary>
        [OperationContract]
        List<Rec_充值记录> Query_会员充值记录(long _会员ID, DateTime start, DateTime end);

        [OperationContract]
        List<View_会员充次记录> Query_会员充次记录(long _会员ID, DateTime start, DateTime end);

        [OperationContract]
        List<Rec_积分变化记录> Query_会员积分变化记录(long _会员ID, DateTime start, DateTime end);

        [OperationContract]
        List<View_消费单> Query_会员消费记录(long _会员ID, DateTime start, DateTime end);

        /// <summary>
        /// Unlike the other queries in this region, this one takes no 会员ID and adds a string 票号
        /// filter. The signature does not say how a null or empty 票号 is handled.
        /// </summary>
        [OperationContract]
        List<View_消费单> Query_消费记录查询(DateTime start, DateTime end, string str_票号);

        #endregion


        #region  消费记录查询

        /// <summary>
        /// Takes a single ID and returns one View_消费单, whereas the queries above return lists.
        /// </summary>
        [OperationContract]
        View_消费单 Query_消费单ByID(long 消费单ID);

        [OperationContract]
        List<View_消费明细> Query_消费明细By销售单ID(long 消费单ID);

        #endregion

        #endregion

        #region 系统首页、数据统计

        /// <summary>
        /// Returns an untyped System.Data.DataTable instead of a list, so the contract does not fix
        /// its columns and a client must read them by name or index.
        /// </summary>
        [OperationContract]
        System.Data.DataTable Query_收入统计结果(DateTime _起始日期,
                                                  DateTime _结束日期,
                                                  Enum_统计周期 enum_统计周期,
                                                  long _门店ID);

        [OperationContract]
        List<View_新会员统计> Query_新会员统计(DateTime _起始日期,
                                                DateTime _结束日期,
                                                Enum_统计周期 enum_统计周期,
                                                long _门店ID);

        [OperationContract]
        List<View_会员消费统计> Query_会员消费统计(DateTime _起始日期,
                                                    DateTime _结束日期,
                                                    Enum_统计周期 enum_统计周期,
                                                    long _门店ID);

        [OperationContract]
        List<View_员工统计> Query_员工统计(DateTime _起始日期,
                                            DateTime _结束日期,
                                            Enum_统计周期 enum_统计周期,
                                            long _门店ID);

        /// <summary>
        /// This is the only statistics query that also filters by a List&lt;long&gt; of 服务分类ID.
        /// </summary>
        [OperationContract]
        List<View_服务项目统计> Query_服务项目统计(DateTime _起始日期,
                                                    DateTime _结束日期,
                                                    Enum_统计周期 enum_统计周期,
                                                    List<long> list_服务分类ID,
                                                    long _门店ID);

        #endregion

        #region 日月报表

        /// <summary>
        /// The 日月报表 queries drop Enum_统计周期 and take only the date range and 门店ID.
        /// </summary>
        [OperationContract]
        List<View_卡业务> Query_卡业务(DateTime _起始日期,
                                       DateTime _结束日期,
                                       long _门店ID);

        [OperationContract]
        List<View_日月报表_收费> Query_收费(DateTime _起始日期,
                                            DateTime _结束日期,
                                            long _门店ID);

        [OperationContract]
        List<View_员工工作量> Query_员工工作量(DateTime _起始日期,
                                                DateTime _结束日期,
                                                long _门店ID);

        #endregion

        #region 卡业务记录

        //开卡
        [OperationContract]
        List<View_卡业务记录_卡记录> Query_卡业务记录_开卡记录查询(DateTime _起始日期,
                                                                      DateTime _结束日期,
                                                                      _91主业务.Enum_开卡记录状态 enum_开卡记录状态,
                                                                      long _门店ID);
        //充值
        [OperationContract]
        List<View_卡业务记录_充值记录> Query_卡业务记录_充值记录查询(View_卡业务记录_充值记录 view,
                                                                        _91主业务.Enum_充值类型 enum_充值类型);
        //充次
        [OperationContract]
        List<View_卡业务记录_充次记录> Query_卡业务记录_充次记录查询(View_卡业务记录_充次记录 view,
                                                                        _91主业务.Enum_充次类型 enum_充次类型
                                                                        );

        #endregion
    }
}
