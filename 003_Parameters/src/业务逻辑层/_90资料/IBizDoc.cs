/*
 * Declares the WCF service contract for master data and settings, plus two bulk clearing tools. It
 * covers the company, shops, service categories and items, staff positions and staff, member types
 * and members, count-recharge rules, point redemption, staff commission, promotions, company-wide
 * parameters, small-data entries, and income/expense items and records. Every operation is a
 * request-reply message exchange. Arguments and results, including the Doc_, Set_, Rec_ and View_
 * types and the enums declared here, must therefore be serializable by WCF. Many groups follow an
 * Add / Modi or Modify / Delete / Query pattern keyed by Int64 IDs, though staff and members
 * expose no delete.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    /// <summary>
    /// 编码顺序：枚举--》接口--》接口方法/属性
    /// </summary>
    public enum Enum_公司全局参数
    {
        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order, so 多少钱积一分 is 0 and 提醒_会员多久未消费
        /// is 3. Inserting a member in the middle renumbers every later one. Add_公司全局参数 lists this
        /// enum as a known type so WCF can serialize its values inside the parameter list.
        /// </summary>
        多少钱积一分,
        提醒_会员生日天数,
        提醒_会员余额下限,
        提醒_会员多久未消费,
    }

    /// <summary>
    /// Values run from 0 for 卡号 to 3 for 电话. Adding a member at the end keeps the existing values
    /// stable.
    /// </summary>
    public enum Biz_查询会员条件
    {
        卡号, 姓名, 输入码, 电话
    }

    /// <summary>
    /// This enum is a parameter of Query_促销设置_多条件. WCF's data contract serializer writes enum
    /// values by member name, so renaming 充值 or 消费 breaks clients built against the old names.
    /// </summary>
    public enum Enum_促销类型
    {
        充值, 消费
    }

    /// <summary>
    /// Five members, implicitly numbered in declaration order: 送储值 is 0 and 消费打折 is 4.
    /// </summary>
    public enum Enum_送什么
    {
        送储值, 送百分比储值, 减金额, 送积分, 消费打折
    }

    /// <summary>
    /// Only members marked [OperationContract] are exposed, and each takes its operation name from
    /// the method name. WCF rejects duplicate operation names, so a new method needs a name not
    /// already used.
    /// </summary>
    [ServiceContract]
    public interface IBizDoc
    {
        /// <summary>
        /// 1.根据ID查询指定公司
        /// </summary>
        /// <param name="_公司ID"></param>
        /// <returns></returns>
        [OperationContract]
        Doc_公司 GetDoc_CompanyByID(Int64 _公司ID);


        /// <summary>
        /// 2.修改公司
        /// </summary>
        [OperationContract]
        Int64 ModifyDoc_Company(Doc_公司 doc_公司);

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Int64 Add_门店(Doc_门店 doc_门店);

        /// <summary>
        /// A void operation is still request-reply: the client waits for the reply, and an
        /// exception in the implementation reaches it as a fault.
        /// </summary>
        [OperationContract]
        void Modi_分店(Doc_门店 doc_门店);

        [OperationContract]
        void Delete_分店(Int64 _分店ID);
        
        [OperationContract]
        Doc_门店 Query_分店(Int64 _分店ID);

        /// <summary>
        /// WCF enumerates an IEnumerable result while serializing the reply, after the implementing
        /// method has returned. Whatever the sequence reads from must still be usable at that
        /// point, and the same holds for every IEnumerable return below.
        /// </summary>
        [OperationContract]
        IEnumerable<Doc_门店> Query_分店_By公司ID(Int64 _公司ID);

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        List<Doc_服务类型> Query_可访问服务类型();

        [OperationContract]
        Int64 Add_服务分类(Doc_服务类型 doc_服务类型);

        [OperationContract]
        void Modi_服务分类(Doc_服务类型 doc_服务类型);

        [OperationContract]
        void Delete_服务分类(Int64 _服务分类ID);

        [OperationContract]
        Doc_服务类型 Query_服务类型ByID(Int64 _服务分类ID);

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        List<View_服务项> Query_可访问服务项(bool _是否公司共享);

        [OperationContract]
        List<View_服务项> Query_服务项By分类ID(Int64 _服务分类ID);

        /// <summary>
        /// The whole ID list travels in the request message, so its size counts against the
        /// binding's message quotas.
        /// </summary>
        [OperationContract]
        List<View_服务项> Query_服务项By分类ID集合(List<Int64> _服务分类ID集合);

        [OperationContract]
        List<View_服务项> Query_服务项By编号(String _编号);

        [OperationContract]
        List<View_服务项> Query_服务项By输入码(String _输入码);

        [OperationContract]
        Int64 Add_服务项(Doc_服务项 doc_服务项);

        [OperationContract]
        void Modi_服务项(Doc_服务项 doc_服务项);

        [OperationContract]
        void Delete_服务项(Int64 _服务项ID);


        /// <summary>
        /// The picture comes back whole as one byte array in the reply, so a large image is limited
        /// by the client binding's maximum received message size.
        /// </summary>
        [OperationContract]
        byte[] Query_取服务项图片(Int64 _服务项ID);

#region 服务分类、ID都不变时 只交换序号
        /// <summary>
        /// 交换服务分类或服务项的序号。不改变服务类型或服务项ID的交换
        /// </summary>
        /// <param name="doc_服务类型1"></param>
        /// <param name="doc_服务类型2"></param>
        [OperationContract]
        void Biz_交换服务项序号(Doc_服务类型 doc_服务类型1, Doc_服务类型 doc_服务类型2);
#endregion

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Boolean Add_员工职务(Doc_员工职务 doc);

        /// <summary>
        /// This check and Add_员工职务 are separate requests that the contract does not link.
        /// </summary>
        [OperationContract]
        Boolean is_员工职务重复(Doc_员工职务 doc);

        [OperationContract]
        Boolean Modify_员工职务(Doc_员工职务 doc);

        [OperationContract]
        Boolean Modify_是否停用_员工职务(Doc_员工职务 doc);

        [OperationContract]
        List<Doc_员工职务> Query_员工职务管理(Doc_员工职务 doc);

        [OperationContract]
        Doc_员工职务 Query_员工职务_ByID(Int64 职务ID);

        [OperationContract]
        List<Doc_员工职务> Query员工职务_By公司ID(Int64 公司ID);


//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Boolean Add_员工(Doc_员工 doc);

        [OperationContract]
        Boolean is_员工重复(Doc_员工 doc);

        [OperationContract]
        Boolean Modify_员工(Doc_员工 doc);

        [OperationContract]
        Boolean Modify_是否停用_员工(Doc_员工 doc);

        [OperationContract]
        List<View_Doc_员工职务> Query_员工管理(View_Doc_员工职务 doc);

        [OperationContract]
        Doc_员工 Query_员工_ByID(Int64 员工ID);

        [OperationContract]
        IEnumerable<View_Doc_员工职务> Query_员工by门店ID(Int64 _门店ID);

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Int64 Add_会员类型(Doc_会员类型 doc);

        [OperationContract]
        void Modify_会员类型(Doc_会员类型 doc);

        [OperationContract]
        void Delete_会员类型(Int64 _会员类型ID);

        [OperationContract]
        List<Doc_会员类型> Query_会员类型_by公司ID(Int64 long_公司ID);

        [OperationContract]
        List<Doc_会员类型> Query_会员类型_by门店ID(Int64 long_门店ID);

        [OperationContract]
        Doc_会员类型 Query_会员类型_ByID(Int64 long_会员类型ID);
//-----------------------------------------------------分割线--------------------------------------------------

        [OperationContract]
        IEnumerable<View_会员> Query_会员(String value, bool IsShow停用会员);

        /// <summary>
        /// 根据输入的字符串查询符合条件的会员，包含停用会员
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<View_会员> Query_会员_包含停用会员(String value);

        [OperationContract]
        List<View_会员> Query_会员刷卡(Doc_会员 doc);

        /// <summary>
        /// Returns the entity type Doc_会员, while Query_会员ID below returns the View_会员 shape for the
        /// same ID argument.
        /// </summary>
        [OperationContract]
        Doc_会员 Query_会员ByID(Int64 会员ID);

        [OperationContract]
        View_会员 Query_会员ID(Int64 会员ID);

        [OperationContract]
        IEnumerable<View_会员剩余项目次数> Query_会员服务库存记录By会员ID(Int64 _会员ID);

        /// <summary>
        /// 显示多少条 and the enabled/disabled/all selector are a plain Int32 and string; the contract
        /// does not constrain their range or allowed text.
        /// </summary>
        [OperationContract]
        List<View_会员> Query_会员管理(Doc_会员 会员, Int32 显示多少条, string str_显示启用or停用or全部);

        [OperationContract]
        List<View_会员> Query_近期生日会员(Doc_会员 会员, int int_天数);

        [OperationContract]
        List<View_会员> Query_会员储值提醒(Doc_会员 会员, decimal dec_最低储值额);


        [OperationContract]
        List<View_会员> Query_长久未消费会员(Doc_会员 会员, int int_天数);

        [OperationContract]
        List<View_会员> Query_会员短信(View_会员 view);


        [OperationContract]
        Boolean Modify_会员(Doc_会员 会员);

        [OperationContract]
        Boolean Modify_会员密码(Doc_会员 会员);

        /// <summary>
        /// Like Query_取服务项图片, this returns the whole member photo in a single message.
        /// </summary>
        [OperationContract]
        byte[] Query_照片(Int64 _会员ID);

        #region  充次设置

        [OperationContract]
        long Add_规则充次设置(Set_规则充次设置 set_规则充次设置);

        [OperationContract]
        void Modi_规则充次设置(Set_规则充次设置 set_规则充次设置);

        [OperationContract]
        void Delete_规则充次设置(Int64 _规则充次设置ID);
        
        [OperationContract]
        Set_规则充次设置 Query_规则充次设置byID(Int64 _规则充次设置ID);

        /// <summary>
        /// This operation has no parameters, so any narrowing by shop or company cannot come from
        /// its arguments. WcfContext reads such IDs from the message headers.
        /// </summary>
        [OperationContract]
        IEnumerable<View_规则充次设置> Query_规则充次设置();

        /// <summary>
        /// 根据门店ID，以及其它门店设置允许共享者
        /// </summary>
        /// <param name="_门店ID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<View_规则充次设置> Query_规则充次设置By门店ID(Int64 _门店ID);
        #endregion

        #region 积分兑现设置
        [OperationContract]
        Int64 Add_积分兑现设置(Set_积分兑现设置 set_积分兑现设置);

        [OperationContract]
        void Modi_积分兑现设置(Set_积分兑现设置 set_积分兑现设置);

        /// <summary>
        /// long and Int64 are the same type, so this ID matches the Int64 that Add_积分兑现设置 returns.
        /// </summary>
        [OperationContract]
        void Delete_积分兑现设置(long _积分兑现设置ID);

        [OperationContract]
        Set_积分兑现设置 Query_积分兑现设置(long _积分兑现设置ID);

        /// <summary>
        /// 查询所有在本门店可访问的 积分兑现设置
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Set_积分兑现设置> Query_所有可访问积分兑现设置();

        [OperationContract]
        IEnumerable<Set_积分兑现设置> Query_积分兑现设置by门店ID(long _门店ID);
        #endregion

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Int64 Add_员工提成设置(Set_员工提成设置 set_员工提成设置);

        [OperationContract]
        void Modi_员工提成设置(Set_员工提成设置 set_员工提成设置);

        [OperationContract]
        void Delete_员工提成设置(long _员工提成设置ID);

        [OperationContract]
        View_员工提成设置 Query_员工提成设置(long _员工提成设置ID);

        [OperationContract]
        IEnumerable<View_员工提成设置> Query_员工提成设置By分店ID(long _门店ID);

//-----------------------------------------------------分割线--------------------------------------------------
        [OperationContract]
        Int64 Add_促销设置(Set_促销设置 set_促销设置);

        [OperationContract]
        void Modi_促销设置(Set_促销设置 set_促销设置);

        [OperationContract]
        void Delete_促销设置(long _促销设置ID);

        [OperationContract]
        View_促销设置 Query_促销设置byID(long _促销设置ID);

        /// <summary>
        /// 查询指定门店所管辖促销信息，已经过滤过时间。
        /// </summary>
        /// <param name="_门店ID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<View_促销设置> Query_促销设置(long _门店ID);

        /// <summary>
        /// The whole Doc_会员 entity is sent as an argument, so it must serialize together with the
        /// shop ID and promotion type in one request.
        /// </summary>
        [OperationContract]
        IEnumerable<View_促销设置> Query_促销设置_多条件(long _门店ID, Enum_促销类型 enum_促销类型, Doc_会员 doc_会员);
        
//-----------------------------------------------------分割线--------------------------------------------------
        
        /// <summary>
        /// 5.查询全局参数
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<Set_公司全局参数> Query_公司全局参数(Set_公司全局参数 set);

        /// <summary>
        /// 6.保存全局参数
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(Enum_公司全局参数))] 
        bool Add_公司全局参数(List<Set_公司全局参数> list);

#region 7.小资料
        /// <summary>
        /// This is the only Add operation in the contract declared void, so the caller gets no
        /// value back.
        /// </summary>
        [OperationContract]
        void Add_小资料(Doc_小资料 doc);

        [OperationContract]
        void Modif_小资料(Doc_小资料 doc);

        [OperationContract]
        void Delete_小资料(Int64 long_MainID);

        /// <summary>
        /// Takes the company ID and category explicitly, while Query_小资料by类别 below takes only the
        /// category.
        /// </summary>
        [OperationContract]
        List<Doc_小资料> Query_小资料(Int64 long_公司ID, String str_类别);

        [OperationContract]
        List<Doc_小资料> Query_小资料by类别(String str_类别);
#endregion

        #region 8.收支项

        [OperationContract]
        Int64 Add_收支项(Doc_收支项 doc_收支项);

        [OperationContract]
        void Modi_收支项(Doc_收支项 doc_收支项);

        [OperationContract]
        void Delete_收支项(Int64 long_收支项ID);

        [OperationContract]
        Doc_收支项 Query_收支项_ByID(Int64 long_收支项ID);

        [OperationContract]
        List<Doc_收支项> Query_收支项_By公司ID(Int64 long_公司ID);
#endregion

        #region 9.收支记录

        /// <summary>
        /// This is the only operation in the contract that takes DateTime arguments. Whether the
        /// bounds are inclusive is left to the implementation.
        /// </summary>
        [OperationContract]
        List<View_收支记录> Query_收支记录(DateTime dt_开始, DateTime dt_结束);

        [OperationContract]
        Int64 Add_收支记录(Rec_收支记录 rec_收支记录);

        [OperationContract]
        void Modi_收支记录(Rec_收支记录 rec_收支记录);

        /// <summary>
        /// Like every other Delete operation in this contract, it takes only the record's ID.
        /// </summary>
        [OperationContract]
        void Delete_收支记录(Int64 long_收支记录ID);
        #endregion
//-------------------------------------------------------------系统管理----------------------------------------------

        [OperationContract]
        void do_清空数据库表(bool isDelete_会员, bool isDelete_会员类型, bool isDelete_员工,
                                        bool isDelete_员工职务, bool isDelete_门店, bool isDelete_服务项,
                                        bool isDelete_服务类型, bool isDelete_小资料, bool isDelete_收支项);

        /// <summary>
        /// 管理工具。清空会员余额、积分、会员卡计次次数
        /// </summary>
        [OperationContract]
        void do_清空会员金额_积分_会员卡计次次数();
    }
}
