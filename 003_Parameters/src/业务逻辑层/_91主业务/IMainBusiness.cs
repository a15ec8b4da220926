/*
 * Declares the enums used as operation arguments and the WCF service contract IMainBusiness, which
 * a separate implementing class serves and client proxies call. Nothing here holds state or runs
 * logic: each method only fixes a message shape. Changing a signature, an attribute or an enum
 * member therefore changes the wire contract, and the client proxies and the service must both
 * follow that change.
 */
#region using

using System.Collections.Generic;
using System.Runtime;
using System.ServiceModel;
using Parameters.业务逻辑层._91主业务.View;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料;

#endregion

namespace Parameters.业务逻辑层._91主业务
{
    #region 枚举单据状态

    /// <summary>
    /// Members take underlying values from 0 upward in declaration order, here and in every enum
    /// below. Inserting or reordering members shifts the number behind each later member, which
    /// matters wherever those numbers are stored.
    /// </summary>
    public enum Enum_开卡记录状态
    {
        开卡,
        停用,
        修改卡号,
        修改会员类型,
        启用卡,
    }
    public enum Enum_充值类型
    {
        充值,
        退卡,
        调整,
        消费送储值,
        消费用储值,
    }
    public enum Enum_充次类型
    {
        充次,
        退卡,
        调整,
        消费,
    }

    public enum Enum_积分变化原因
    {
        消费赠送,
        消费增加,
        积分折现,
        推荐,
        积分调整,
        积分兑现,
    }
    public enum Enum_付款记录来源
    {
        工本费,
        充次记录,
        充值记录,
        消费单,
        还欠款,
    }

    public enum Enum_作废单据类型
    {
        充值,
        充次,
        消费,
    }

    public enum Enum_付款方式
    {
        现金,
        银行,
        积分折现,
        储值卡,
        优惠,
    }
    #endregion

    #region 主业务实例
    /// <summary>
    /// Only methods marked [OperationContract] are exposed through this contract; a method added
    /// without it would not be callable by clients.
    /// </summary>
    [ServiceContract]
    public interface IMainBusiness
    {
        #region 卡管理

        /// <summary>
        /// The ServiceKnownType list tells the WCF serializer which extra types may appear in this
        /// operation's messages beyond those named in the signature. A type missing from such a
        /// list can fail to serialize when it is sent as a base-typed or object-typed value.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(View_开卡参数))]
        [ServiceKnownType(typeof(Enum_积分变化原因))]
        [ServiceKnownType(typeof(Enum_付款记录来源))]
        [ServiceKnownType(typeof(Enum_开卡记录状态))]
        [ServiceKnownType(typeof(Enum_充值类型))]
        [ServiceKnownType(typeof(Enum_付款方式))]
        long 发卡(Doc_会员 会员, long long_提成员工ID,  long long_推荐会员ID, My付款方式 工本费, My付款方式 充值金额);

        [OperationContract]
        bool 批量发卡(List<Doc_会员> list);

        [OperationContract]
        void 停卡(long _会员ID, decimal _退款金额, string _备注);

        [OperationContract]
        void 启用卡(long _会员ID, decimal _金额, string _备注);

        #endregion

        #region 充值

        /// <summary>
        /// 提成员工ID and 促销ID are nullable, so a caller may send neither. By contrast, long_促销ID in
        /// Pay_普通消费收款 must always carry a value.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(Enum_送什么))]
        [ServiceKnownType(typeof(Enum_促销类型))]
        long 充值收款(long 会员ID, long? 提成员工ID, long? 促销ID, My付款方式 付款方式);

        [OperationContract]
        [ServiceKnownType(typeof(Enum_充次类型))]
        void 充次收款(Rec_充次记录 充次记录, My付款方式 付款方式);

        #endregion

        #region 积分兑现

        [OperationContract]
        void 积分兑现(long _会员ID, long _积分兑现设置ID, long _数量);

        #endregion

        #region 调整余额

        [OperationContract]
        void 调整积分余额(long _会员ID, decimal _增减数量, string _备注);
        [OperationContract]
        void 调整储值余额(long _会员ID, decimal _调整数量, string _备注);

        #endregion

        #region 快速消费、收款

        /// <summary>
        /// 会员ID is nullable, so this call accepts a payment with no 会员ID, while Pay_按次消费 requires
        /// one.
        /// </summary>
        [OperationContract]
        long Pay_快速消费收款(long? 会员ID, My付款方式 付款方式);

        [OperationContract]
        long Pay_按次消费(long long_会员ID, long? long_员工ID, List<Rec_消费明细> list消费明细);

        [OperationContract]
        void Pay_普通消费收款(long long_消费单ID, List<Rec_付款记录> os_付款记录, long long_促销ID);

        #endregion

        #region 常用消费单操作

        [OperationContract]
        long Save_消费单草稿(View_消费参数 view_消费参数);

        [OperationContract]
        List<View_调单简> Query_消费单草稿列表();

        [OperationContract]
        View_调单详 Query_消费单草稿(long _消费单ID);

        [OperationContract]
        void Delete_消费单草稿(long _消费单ID);

        [OperationContract]
        List<Rec_消费单> Query_客户欠款消费单(long _会员ID);

        /// <summary>
        /// Because dic_还款明细 is a Dictionary, each long key appears once, so one 付款方式 covers a set
        /// of distinct keys, each with its own decimal amount.
        /// </summary>
        [OperationContract]
        void Pay_会员还款(Dictionary<long, decimal> dic_还款明细, My付款方式 付款方式);

        #endregion

        #region 作废单据

        /// <summary>
        /// The three 作废 operations share one shape: a record ID and a reason string go in, and a
        /// decimal comes back.
        /// </summary>
        [OperationContract]
        decimal 作废充值(long long_充值记录ID, string str_作废原因);

        [OperationContract]
        decimal 作废充次(long long_充次记录ID, string str_作废原因);

        [OperationContract]
        decimal 作废消费单(long long_消费单ID, string str_作废原因);

        #endregion

        #region 按月提成操作

        /// <summary>
        /// year and month are plain ints, so nothing in the signature limits month to 1–12.
        /// </summary>
        [OperationContract]
        long Add_按月提成(int year, int month);
        [OperationContract]
        View_按月提成记录 Query_按月提成记录简ByID(long _按月提成记录ID);
        [OperationContract]
        List<View_按月提成记录> Query_按月提成记录简(int year);
        [OperationContract]
        List<View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID);
        [OperationContract]
        void Delete_按月提成记录(long _按月提成记录ID);
        [OperationContract]
        View_员工所有提成记录 Query_提成记录By_员工_月(long long_员工ID, int year, int month);

        #endregion

    }
    #endregion
}
