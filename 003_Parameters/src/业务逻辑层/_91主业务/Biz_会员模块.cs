/*
 * Changes member cards through a caller-supplied LINQ to SQL context. Opening, re-enabling,
 * stopping, renumbering and retyping a card each write a Rec_开卡记录 row. The spending methods adjust
 * a member's stored balance or the remaining count for one service item. do_开卡 and do_启用卡 take
 * their record IDs from the current tick count and submit the changes themselves. do_停用, do_修改卡号
 * and do_修改会员类型 first queue a record through do_新增开卡记录, then change the member and submit once, so
 * both are saved together. do_消费用储值, do_消费送储值 and do_消费用剩余次数 never submit, so the caller must call
 * SubmitChanges on the same context afterwards.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Parameters.数据处理层;
namespace Parameters.业务逻辑层._91主业务
{
    /// <summary>
    /// 会员模块
    /// </summary>
    public class Biz_会员模块
    {
        /// <summary>
        /// Shared by all instances and seeded once from the tick count when the type is first used.
        /// do_新增开卡记录 takes its value and then adds one, so the records it creates get consecutive
        /// IDs.
        /// </summary>
        private static System.Int64 newID = DateTime.Now.Ticks;
        /// <summary>
        /// 开卡
        /// </summary>
        /// <param name="o_操作员">操作人</param>
        /// <param name="o_会员">输入的会员</param>
        /// <param name="long_推荐会员ID">推荐人</param>
        /// <param name="long_提成员工ID">提成员工</param>
        /// <param name="deci_工本费">工本费</param>
        /// <returns></returns>
        public Rec_开卡记录 do_开卡(数据处理层.RenvoTia db, Wcf接口.WcfContext context, Sys_Operator o_操作员,Doc_会员 o_会员,Int64 long_推荐会员ID, Int64 long_提成员工ID, decimal deci_工本费)
        {
            // Rejects a member whose 登记门店ID, 公司ID or 会员类型ID is zero or negative, before anything
            // is written.
            if (o_会员.登记门店ID < 1 || o_会员.公司ID < 1 || o_会员.会员类型ID < 1)
            {
                throw new Exception("会员资料必填项未填写");
            }
            // Submitted on its own, so the record below reads 会员ID after the insert. If the second
            // submit fails, this member row stays saved.
            db.Doc_会员.InsertOnSubmit(o_会员);//第一个日期，这个开卡时间是这个卡的登记时间
            db.SubmitChanges();

            // The post-increment gives the record the tick value itself. The increased local is
            // never read again.
            System.Int64 guid = DateTime.Now.Ticks;
            Rec_开卡记录 o = new Rec_开卡记录
            {
                开卡记录ID = guid++,//第二个日期，这个开卡时间与上面的开卡时间可以不一样，他是一个操作日期
                门店ID = context.ShopID,
                操作员 = o_操作员.姓名,
                工本费 = deci_工本费,

                会员ID = o_会员.会员ID,
                会员类型ID = o_会员.会员类型ID,
                卡号 = o_会员.卡号,

                日期 = DateTime.Now.Date,
                提成员工ID = long_提成员工ID,
                推荐会员ID = long_推荐会员ID,

                状态 = Enum_开卡记录状态.开卡.ToString(),
            };
            db.Rec_开卡记录.InsertOnSubmit(o);
            db.SubmitChanges();

            return o;
            
        }
        /// <summary>
        /// 启用卡
        /// </summary>
        /// <param name="o_操作员">操作人</param>
        /// <param name="o_会员">输入的会员</param>
        /// <returns></returns>
        public Rec_开卡记录 do_启用卡(数据处理层.RenvoTia db, Wcf接口.WcfContext context, Sys_Operator o_操作员, Doc_会员 o_会员)
        {
            // The current 是否停用 flag is not checked, so a card that is already active is also
            // accepted.
            if (o_会员.登记门店ID < 1 || o_会员.公司ID < 1 || o_会员.会员类型ID < 1)
            {
                throw new Exception("会员资料必填项未填写");
            }
            // Only the passed instance changes. The SubmitChanges below writes this flag only if
            // db is tracking that same object.
            o_会员.是否停用 = false;

            System.Int64 guid = DateTime.Now.Ticks;
            Rec_开卡记录 o = new Rec_开卡记录
            {
                开卡记录ID = guid++,
                门店ID = context.ShopID,
                操作员 = o_操作员.姓名,

                会员ID = o_会员.会员ID,
                会员类型ID = o_会员.会员类型ID,
                卡号 = o_会员.卡号,

                日期 = DateTime.Now.Date,

                状态 = Enum_开卡记录状态.启用卡.ToString(),
            };
            db.Rec_开卡记录.InsertOnSubmit(o);
            db.SubmitChanges();

            return o;
        }
        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        public void do_停用(数据处理层.RenvoTia db, System.Int64 long_会员ID, string str_操作员, string str_备注)
        {
            // Lookup by ID. A missing member and an already stopped member each throw before any
            // record is queued.
            Doc_会员 o = db.Doc_会员.Where(r => r.会员ID == long_会员ID).FirstOrDefault();
            if (o == null)
            {
                throw new Exception("查询会员失败");
            }
            if (o.是否停用)
            {
                throw new Exception("该会员已经停用");
            }
            // Queues the 停用 record with 会员类型ID, referrer, staff and fee all set to 0. Nothing is
            // saved until the SubmitChanges below, which writes the record and the flag together.
            do_新增开卡记录(db, long_会员ID, 0, 0, 0, o.卡号, Enum_开卡记录状态.停用, str_操作员, 0, str_备注);//先记录 

            o.是否停用 = true;//改变原来的会员记录

            db.SubmitChanges();
        }
        /// <summary>
        /// 修改卡号
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="str_卡号"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        public void do_修改卡号(数据处理层.RenvoTia db, System.Int64 long_会员ID, string str_卡号, string str_操作员, string str_备注)
        {
            // A number made only of whitespace counts as empty. A null str_卡号 throws
            // NullReferenceException at Trim.
            if (str_卡号.Trim() == "")
            {
                throw new Exception("新卡号不允许为空");
            }

            Doc_会员 o = db.Doc_会员.Where(r => r.会员ID == long_会员ID).FirstOrDefault();
            if (o == null)
            {
                throw new Exception("查询会员失败");
            }

            // The record is built before the overwrite, so it keeps the old card number and the
            // current type.
            do_新增开卡记录(db, long_会员ID, o.会员类型ID, 0, 0, o.卡号, Enum_开卡记录状态.修改卡号, str_操作员, 0, str_备注);//先记录 修改记录的时候，还是按照之前的信息记录的卡号

            o.卡号 = str_卡号;//按照新的记录改变会员的卡号
            db.SubmitChanges();   
        }
        /// <summary>
        /// 修改会员类型
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_会员类型ID"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        public void do_修改会员类型(数据处理层.RenvoTia db, System.Int64 long_会员ID, System.Int64 long_会员类型ID, string str_操作员, string str_备注)
        {
            Doc_会员 o = db.Doc_会员.Where(r => r.会员ID == long_会员ID).FirstOrDefault();
            if (o == null)
            {
                throw new Exception("查询会员失败");
            }

            // The new type must exist. Choosing the type the member already has is not rejected.
            Doc_会员类型 o_新会员类型 = db.Doc_会员类型.Where(r => r.会员类型ID == long_会员类型ID).FirstOrDefault();
            if (o_新会员类型 == null)
            {
                throw new Exception("查询新会员类型失败");
            }

            // Records the old 会员类型ID, because o is not changed until the next line.
            do_新增开卡记录(db, long_会员ID, o.会员类型ID, 0, 0, o.卡号, Enum_开卡记录状态.修改会员类型, str_操作员, 0, str_备注);

            o.会员类型ID = long_会员类型ID;
            db.SubmitChanges();
        }

        /// <summary>
        /// 消费记录更新会员的储值额
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_会员"></param>
        /// <param name="deci_消耗储值"></param>
        /// <returns></returns>
        public void do_消费用储值(数据处理层.RenvoTia db, Doc_会员 o_会员, decimal deci_消耗储值)
        {
            // Only negative amounts are refused. Zero passes and changes nothing.
            if (deci_消耗储值 < 0)
            {
                throw new Exception("消耗的储值必须>0");
            }
            // Reloads the member from db by ID, so the change lands on the tracked row and not on
            // the caller's object. Nothing is submitted here.
            o_会员 = db.Doc_会员.Where(r => r.会员ID == o_会员.会员ID).FirstOrDefault();
            if (o_会员 == null)
            {
                throw new Exception("查询会员资料失败");
            }
            // Example: a balance of 100 with 30 spent leaves 70.
            o_会员.储值额 = o_会员.储值额 - deci_消耗储值;
            // A null balance stays null after the subtraction and fails this check when a positive
            // amount is spent. When it throws, the tracked row already holds the reduced balance.
            if ((o_会员.储值额 < 0 && o_会员.储值额!=null) || (o_会员.储值额 == null && deci_消耗储值 > 0))
            {
                throw new Exception("会员储值额不足");
            }
        }
        /// <summary>
        /// 消费记录更新会员的储值额
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_会员"></param>
        /// <param name="deci_赠送储值"></param>
        public void do_消费送储值(数据处理层.RenvoTia db, Doc_会员 o_会员, decimal deci_赠送储值)
        {
            if (deci_赠送储值 < 0)
            {
                throw new Exception("赠送的储值必须>0");
            }
            // Same reload as above, and again no SubmitChanges, so the caller saves the addition.
            o_会员 = db.Doc_会员.Where(r => r.会员ID == o_会员.会员ID).FirstOrDefault();
            if (o_会员 == null)
            {
                throw new Exception("查询会员资料失败");
            }
            // Lifted decimal addition: a null balance stays null whatever amount is added.
            o_会员.储值额 = o_会员.储值额 + deci_赠送储值;
        }
        /// <summary>
        /// 消费记录更新会员的剩余次数
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_服务项ID"></param>
        /// <param name="int_消耗次数"></param>
        /// <returns></returns>
        public void do_消费用剩余次数(数据处理层.RenvoTia db, System.Int64 long_会员ID, System.Int64 long_服务项ID, int int_消耗次数)
        {
            // Reads the one count row for this member and service item. The checks below throw on
            // a missing row, on a count under 1, or when fewer uses are left than requested.
            Doc_会员计次卡次数 o_会员计次卡次数 = db.Doc_会员计次卡次数.Where(r => r.服务项ID == long_服务项ID && r.会员ID == long_会员ID).FirstOrDefault();

            if (o_会员计次卡次数 == null || o_会员计次卡次数.剩余次数 < 1)
            {
                throw new Exception("会员计次卡次数为0");
            }
            else if (o_会员计次卡次数.剩余次数 < int_消耗次数)
            {
                throw new Exception("会员计次卡次数不足");
            }
            //计算消耗多少等价金额
            decimal deci_等价金额 = (o_会员计次卡次数.等价金额 * int_消耗次数) / o_会员计次卡次数.剩余次数;

            // The amount deducted is prorated before the count drops. Example: with 等价金额 100 and 5
            // uses left, taking 2 deducts 100*2/5 = 40, leaving 3 uses worth 60. Using every
            // remaining use deducts the whole amount.
            o_会员计次卡次数.剩余次数 = o_会员计次卡次数.剩余次数 - int_消耗次数;
            o_会员计次卡次数.等价金额 = o_会员计次卡次数.等价金额 - deci_等价金额;

            // These checks run after both fields are already reduced, so a throw leaves the
            // changed values on the tracked row. As elsewhere, saving is left to the caller.
            if (o_会员计次卡次数.等价金额 < 0)
            {
                throw new Exception("消费后等价金额必须>0");
            }
            else if (o_会员计次卡次数.剩余次数 < 0)
            {
                throw new Exception("消费后剩余次数必须>0");
            }
        }

        /// <summary>
        /// 增加开卡记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_会员类型ID"></param>
        /// <param name="long_推荐会员ID"></param>
        /// <param name="long_提成员工ID"></param>
        /// <param name="str_卡号"></param>
        /// <param name="enum_状态"></param>
        /// <param name="str_操作员"></param>
        /// <param name="deci_工本费"></param>
        /// <param name="str_备注"></param>
        private void do_新增开卡记录(
            数据处理层.RenvoTia db,
            System.Int64 long_会员ID,
            System.Int64 long_会员类型ID,
            System.Int64 long_推荐会员ID,
            System.Int64 long_提成员工ID,
            string str_卡号,
            Enum_开卡记录状态 enum_状态,
            string str_操作员,
            decimal deci_工本费,
            string str_备注)
        {
            // A fresh WcfContext supplies 门店ID here, while do_开卡 and do_启用卡 use the context the
            // caller passes in.
            Wcf接口.WcfContext context = new Wcf接口.WcfContext();
            // 日期 keeps only the day part of the current time.
            Rec_开卡记录 o = new Rec_开卡记录
            {
                备注 = str_备注,
                操作员 = str_操作员,
                工本费 = deci_工本费,
                会员ID = long_会员ID,
                会员类型ID = long_会员类型ID,
                卡号 = str_卡号,
                开卡记录ID = newID++,
                门店ID = context.ShopID,
                日期 = DateTime.Now.Date,
                提成员工ID = long_提成员工ID,
                推荐会员ID = long_推荐会员ID,
                状态 = enum_状态.ToString(),
            };

            // Only queued here. The calling method's SubmitChanges performs the insert.
            db.Rec_开卡记录.InsertOnSubmit(o);
        }
    }
}
