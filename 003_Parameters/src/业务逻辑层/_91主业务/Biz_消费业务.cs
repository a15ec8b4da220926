/*
 * Records sales orders for a store and takes payment against them. Each public method opens its
 * own RenvoTia context from DBConnect and reads the operator and shop from a new WcfContext. It
 * queues inserts, updates and deletes, then calls SubmitChanges once at the end, so the changes of
 * one call are submitted together. Draft orders are saved with 是否审核 false and can be listed,
 * loaded or deleted until Pay_普通消费收款 takes payment and sets the flag to true, while quick and
 * per-visit payments create approved orders directly. Points, stored value, visit credit, payment
 * records and promotions go to the other Biz_ modules, which all get the same context.
 */
using System.Collections.Generic;
using System.Linq;
using Parameters.业务逻辑层._91主业务.View;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料;
using Parameters.Wcf接口;
using System;

namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_消费业务
    {
        /// <summary>
        /// Shared by every instance: it is seeded with the current tick count and incremented once
        /// for each new order, detail or employee-link row, so IDs rise across all calls in the
        /// process.
        /// </summary>
        static Int64 _newID = DateTime.Now.Ticks;
        /// <summary>
        /// Pays an amount in one step without line items, for a member or for a walk-in customer
        /// when 会员ID is null or 0.
        /// </summary>
        public Int64 Pay_快速消费收款(Int64? 会员ID, My付款方式 付款方式)
        {
            // A null 会员ID becomes 0, which the rest of the method treats as a non-member.
            Int64 long_会员ID = Int64.Parse(会员ID == null ? "0" : 会员ID.ToString());
            Decimal deci_消费金额 = 付款方式.金额;

            if (付款方式.金额 != deci_消费金额)
            { throw new Exception("消费金额与付款金额不一致"); }

            // The stored-value card needs a member account to draw from, so a non-member paying
            // that way is rejected before anything is read or written.
            if (long_会员ID == 0 && 付款方式.付款方式 == Enum_付款方式.储值卡.ToString())
            { throw new Exception("非会员不能使用储值卡消费"); }

            WcfContext context = new WcfContext();

            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // For a non-member the lookup uses ID 0, and the member-only steps below are
                // skipped when nothing is found.
                Doc_会员 o_会员 = db.Doc_会员.FirstOrDefault(h => h.会员ID == long_会员ID);
                Doc_会员类型 o_会员类型 = null;

                if (o_会员 != null)
                {
                    Biz_会员 bizMember = new Biz_会员();
                    // check_会员_会员类型 returns an empty string when the member passes, and any other
                    // text becomes the exception message.
                    string str_result = bizMember.check_会员_会员类型(o_会员);
                    if (str_result != "") { throw new Exception(str_result); }

                    o_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == o_会员.会员类型ID);
                    if (o_会员类型 == null) { throw new Exception("会员类型对象为空"); }
                }

                Sys_Operator o_操作员 = db.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (o_操作员 == null) { throw new Exception(string.Format("查询操作员失败,操作员ID={0}", context.OperatorID)); }

                #region 消费
                // The new order has 收款额 and 消费总金额 both set to the paid amount, and it is already
                // approved.
                Rec_消费单 o_消费单 = return_新增消费单_快速消费(db, long_会员ID, o_操作员.姓名, context.ShopID, deci_消费金额, 付款方式.付款方式, 付款方式.付款银行);

                //B21消费&更改会员消费总额
                if (o_会员 != null)
                {
                    Biz_积分模块 bizJiFen = new Biz_积分模块();
                    // Member totals are increased by the order's collected amount, passing the
                    // order ID so the change can be tied back to it.
                    bizJiFen.do_消费增加(db, o_消费单.收款额, o_会员, o_会员类型, o_消费单.消费单ID);
                }

                #endregion

                #region 付款
                Biz_付款模块 bizFuKuan = new Biz_付款模块();
                // The payment is recorded under the new order's ID with the operator name stored
                // on the order.
                bizFuKuan.do_消费单(db, context, o_消费单.消费单ID, 付款方式.付款方式, 付款方式.付款银行, 付款方式.金额, o_消费单.操作员, 付款方式.备注);

                //B3储值&会员储值
                if (o_会员 != null && 付款方式.付款方式 == Enum_付款方式.储值卡.ToString())
                {
                    Biz_充值模块 bizChongZhi = new Biz_充值模块();
                    // Only a member paying by stored-value card has that balance drawn down.
                    bizChongZhi.do_消费用储值(db, 付款方式.金额, o_会员, o_消费单.消费单ID, 付款方式.备注, o_操作员.姓名);
                }

                #endregion

                // None of the queued order, payment, points or stored-value changes reach the
                // database before this call.
                db.SubmitChanges();

                // The ID was assigned from _newID before insertion, so it is valid even though the
                // database did not generate it.
                return o_消费单.消费单ID;
            }
        }

        /// <summary>
        /// Charges a member's pre-bought visit credit for a list of service lines and records an
        /// order with nothing collected.
        /// </summary>
        public Int64 Pay_按次消费(Int64 long_会员ID, Int64? long_员工ID, List<Rec_消费明细> os_old消费明细)
        {
            // The total is worked out from the lines as passed in, before same-item lines are
            // merged; for example 2×30 + 1×50 gives 110.
            Decimal deci_消费金额 = os_old消费明细.Sum(s => s.单价 * s.消费数量);
            // A missing employee becomes 0, which makes return_新增计次消费明细员工 add no employee links.
            Int64 long_员工ID_注意数据类型修改 = long_员工ID == null ? 0 : (Int64)long_员工ID;

            // Per-visit use always needs a member, because visit credit belongs to a member
            // account.
            if (long_会员ID < 1) { throw new Exception("会员ID参数未传入"); }
            WcfContext context = new WcfContext();

            using (RenvoTia db = DBConnect.GetDbContext())
            {
                Doc_会员 o_会员 = db.Doc_会员.FirstOrDefault(h => h.会员ID == long_会员ID);
                if (o_会员 == null) { throw new Exception(string.Format("查询会员资料失败，会员ID={0}", long_会员ID)); }

                Biz_会员 bizMember = new Biz_会员();
                string str_result = bizMember.check_会员_会员类型(o_会员);
                if (str_result != "") { throw new Exception(str_result); }

                Sys_Operator o_操作员 = db.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (o_操作员 == null) { throw new Exception(string.Format("查询操作员失败,操作员ID={0}", context.OperatorID)); }

                // The per-visit order records the total but has 收款额 0, because it is paid from
                // visit credit rather than money.
                Rec_消费单 mx_新增消费单 = return_新增消费单_按次消费(db, long_会员ID, o_操作员.姓名, context.ShopID, deci_消费金额);
                // Lines with the same 服务项ID come back merged into one row each, so the loop below
                // charges each service once with the summed quantity.
                List<Rec_消费明细> oneNew_List消费明细 = return_新增消费明细_按次消费(db, os_old消费明细, mx_新增消费单.消费单ID);

                return_新增计次消费明细员工(db,
                    oneNew_List消费明细,
                    long_员工ID_注意数据类型修改);

                #region 按次
                foreach (Rec_消费明细 s in oneNew_List消费明细)
                {
                    Biz_充次模块 bizChongCi = new Biz_充次模块();
                    // The quantity is cast to int, so any fractional part is dropped; for example
                    // 2.5 becomes 2 visits.
                    bizChongCi.do_消费用充次(db, (int)s.消费数量, long_会员ID, s.服务项ID, o_操作员.姓名, s.明细备注, s.消费明细ID);
                }
                #endregion

                db.SubmitChanges();

                return mx_新增消费单.消费单ID;
            }
        }

        /// <summary>
        /// Takes one or more payments against an existing order, usually a saved draft, marks it
        /// approved, and for a member applies debt, stored value, points cash-out, spending totals
        /// and promotion gifts.
        /// </summary>
        public void Pay_普通消费收款(Int64 long_消费单ID, List<Rec_付款记录> os_付款记录, Int64 long_促销ID)
        {
            WcfContext context = new WcfContext();

            using (RenvoTia db = DBConnect.GetDbContext())
            {
                Doc_会员 o_会员 = null;
                Doc_会员类型 o_会员类型 = null;
                Rec_消费单 o_消费单 = db.Rec_消费单.FirstOrDefault(r => r.消费单ID == long_消费单ID);
                // The promotion may not be found, and the null result is still passed on to the
                // promotion module below.
                Set_促销设置 o_促销设置 = db.Set_促销设置.FirstOrDefault(r => r.促销ID == long_促销ID);

                Sys_Operator o_操作员 = db.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (o_操作员 == null) { throw new Exception(string.Format("查询操作员失败,操作员ID={0}", context.OperatorID)); }

                // A 会员ID of 0 or less marks a non-member order, and all of the member-only steps
                // are skipped.
                Int64 long_会员ID = o_消费单.会员ID;
                if (long_会员ID > 0)
                {

                    o_会员 = db.Doc_会员.FirstOrDefault(h => h.会员ID == long_会员ID);
                    if (o_会员 == null) { throw new Exception(string.Format("查询会员资料失败，会员ID={0}", long_会员ID)); }

                    Biz_会员 bizMember = new Biz_会员();
                    string str_result = bizMember.check_会员_会员类型(o_会员);
                    if (str_result != "") { throw new Exception(str_result); }

                    o_会员类型 = db.Doc_会员类型.FirstOrDefault(lx => lx.会员类型ID == o_会员.会员类型ID);
                    if (o_会员类型 == null) { throw new Exception(string.Format("查询会员类型失败,会员类型={0}", o_会员.会员类型ID)); }
                }

                //更新下面参数,用于查看会员额
                string 首次付款说明 = string.Join(",", os_付款记录.Select(f => f.付款方式 + "(" + Math.Round(f.金额, 2) + ")").ToArray());
                // The text records each payment as method(amount rounded to 2 places) joined by
                // commas; for example a cash payment of 50 and a bank payment of 20.5 give
                // "现金(50),银行(20.5)".
                o_消费单.首次付款说明 = 首次付款说明;
                // Approving the order takes it off the draft list returned by Query_消费单草稿列表.
                o_消费单.是否审核 = true;

                #region B1付款
                foreach (Rec_付款记录 f in os_付款记录)
                {
                    // A payment record is written for each entry, including points cash-out and
                    // stored-value payments.
                    Biz_付款模块 bizFKM = new Biz_付款模块();
                    bizFKM.do_消费单(db, context, 
                        long_消费单ID, 
                        f.付款方式, f.付款银行, f.金额, o_操作员.姓名, "");

                }
                #endregion

                if (o_会员 != null)
                {
                    #region B25更改会员欠款总额

                    if (o_消费单.欠款额 != 0)
                    {
                        // The order's unpaid amount is added to the member's running debt, with a
                        // null debt counted as 0.
                        decimal deci_新欠款额 = o_消费单.欠款额 + (o_会员.欠款额 ?? 0);
                        // The limit applies only when the member type has a maximum; for example
                        // an order debt of 200 on an existing 300 against a maximum of 400 gives
                        // 500 and throws.
                        if (deci_新欠款额 > (o_会员类型.最大欠账金额 ?? 0) && o_会员类型.最大欠账金额 != null) { throw new Exception("已经超出当前会员最大欠款额"); }
                        // When the new total is exactly 0 the member's debt field is left as it
                        // was.
                        if (deci_新欠款额 != 0) { o_会员.欠款额 = deci_新欠款额; }
                    }

                    #endregion

                    #region B3储值&会员储值
                    foreach (Rec_付款记录 f in os_付款记录)
                    {
                        if (f.付款方式 == Enum_付款方式.储值卡.ToString())
                        {
                            Biz_充值模块 bizChongZhi = new Biz_充值模块();
                            bizChongZhi.do_消费用储值(db, f.金额, o_会员, long_消费单ID, f.备注, o_操作员.姓名);
                        }
                    }
                    #endregion

                    #region B26积分折现
                    foreach (Rec_付款记录 f in os_付款记录)
                    {
                        if (f.付款方式 == Enum_付款方式.积分折现.ToString())
                        {
                            //1、计算积分折现时会员消耗的积分
                            Biz_积分模块 bizJiFen = new Biz_积分模块();
                            // The points needed for the cash-out amount are worked out by the
                            // points module from the member type's rules.
                            decimal deci_积分折现消耗的积分 = bizJiFen.return_积分折现时消耗的积分(db, o_会员类型, f.金额);


                            //2、积分折现后最终积分
                            if ((o_会员.积分 ?? 0) < deci_积分折现消耗的积分 && o_会员.积分 != null) { throw new Exception("会员积分不足，无法进行积分折现"); }

                            if (deci_积分折现消耗的积分 != 0)
                            { new Biz_积分模块().do_积分折现(db, deci_积分折现消耗的积分, o_会员, o_会员类型, long_消费单ID); }
                        }
                    }
                    #endregion

                    #region B21消费&更改会员消费总额

                    // Only cash, bank and stored-value payments count as money actually paid; for
                    // example cash 50 plus a points cash-out of 20 gives 50.
                    decimal deci_会员实际支付 =
                        os_付款记录.Where(f =>
                                f.付款方式 == Enum_付款方式.现金.ToString() ||
                                f.付款方式 == Enum_付款方式.银行.ToString() ||
                                f.付款方式 == Enum_付款方式.储值卡.ToString()).
                        Sum(f => f.金额);

                    // The spending totals are updated only when some money was actually paid.
                    if (deci_会员实际支付 != 0)
                    { 
                        Biz_积分模块 bizJiFen = new Biz_积分模块();
                        bizJiFen.do_消费增加(db, deci_会员实际支付, o_会员, o_会员类型, long_消费单ID);
                    }

                    #endregion

                    #region B27消费赠送
                    Biz_促销模块 bizCuXiao = new Biz_促销模块();
                    // Runs after all payments are applied, passing the operator's own 门店ID rather
                    // than the context's shop.
                    bizCuXiao.do_计算并执行_消费时送什么(db, o_促销设置, o_会员, o_会员类型, o_操作员, long_消费单ID, o_操作员.门店ID);
                    #endregion
                }

                db.SubmitChanges();
            }
        }

        /// <summary>
        /// 只是保存单据,不收任何款
        /// </summary>
        /// <param name="view_消费参数"></param>
        /// <returns></returns>
        public Int64 Save_消费单草稿(View_消费参数 view_消费参数)
        {

            WcfContext context = new WcfContext();

            using (RenvoTia db = DBConnect.GetDbContext())
            {
                #region 信息合法性判断
                Doc_会员 o_会员 = null;
                // The member and member type are only checked to exist here, and a 会员ID of 0 or
                // less saves the draft as a non-member order.
                if (view_消费参数.消费单.会员ID > 0)
                {
                    //验证会员
                    o_会员 = db.Doc_会员.FirstOrDefault(h => h.会员ID == view_消费参数.消费单.会员ID);
                    if (o_会员 == null) { throw new Exception(string.Format("查询会员资料失败，会员ID={0}", view_消费参数.消费单.会员ID)); }
                    //验证会员类型
                    Doc_会员类型 o_会员类型 = db.Doc_会员类型.FirstOrDefault(lx => lx.会员类型ID == o_会员.会员类型ID);
                    if (o_会员类型 == null) { throw new Exception(string.Format("查询会员类型失败,会员类型={0}", o_会员.会员类型ID)); }
                }

                Sys_Operator o_操作员 = db.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (o_操作员 == null) { throw new Exception(string.Format("查询操作员失败,操作员ID={0}", context.OperatorID)); }
                #endregion

                // The old draft's header, lines and employee links are queued for deletion before
                // the new rows are added, and both are submitted together below.
                private_Delete_消费单草稿(db, view_消费参数.消费单.消费单ID);
                // The saved draft gets a fresh ID on every save, so callers must use the returned
                // value rather than the ID they passed in.
                Int64 new_消费单ID = private_Add_消费单草稿(db, o_会员, o_操作员.姓名, context.ShopID, view_消费参数.消费单.首次付款说明, view_消费参数);

                db.SubmitChanges();

                return new_消费单ID;
            }
        }

        /// <summary>
        /// 本门店未收款的消费单草稿及其会员（非会员为null）
        /// </summary>
        public List<View_调单简> Query_消费单草稿列表()
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The left join keeps drafts that have no matching member, and for those Doc_会员 is
                // null; only unapproved orders of the current shop are returned, oldest first.
                var q = from d in db.Rec_消费单
                        join h in db.Doc_会员 on d.会员ID equals h.会员ID into hs
                        from h in hs.DefaultIfEmpty()
                        where d.是否审核 == false && d.门店ID == context.ShopID
                        orderby d.时间
                        select new View_调单简 { Rec_消费单 = d, Doc_会员 = h };
                return q.ToList();
            }
        }

        /// <summary>
        /// Loads a draft's lines with their employee links, plus the service items and employees
        /// those lines refer to.
        /// </summary>
        public View_调单详 Query_消费单草稿(Int64 _消费单ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                View_调单详 o_调单详 = new View_调单详();
                o_调单详.List_消费明细 = new List<View_消费明细>();

                HashSet<Int64> list_服务项ID = new HashSet<long>();
                HashSet<Int64> list_员工ID = new HashSet<long>();

                var q = db.Rec_消费明细.Where(m => m.消费单ID == _消费单ID);
                foreach (Rec_消费明细 s in q)
                {
                    View_消费明细 mx_消费明细 = new View_消费明细();
                    mx_消费明细.消费明细 = s;
                    // The employee links are queried once for each line.
                    mx_消费明细.List_Rec_消费明细对应员工 = db.Rec_消费明细对应员工.Where(y => y.消费明细ID == s.消费明细ID).ToList();
                    o_调单详.List_消费明细.Add(mx_消费明细);

                    if (!list_服务项ID.Contains(s.服务项ID)) { list_服务项ID.Add(s.服务项ID); }

                    foreach (Rec_消费明细对应员工 q1 in mx_消费明细.List_Rec_消费明细对应员工)
                    {
                        if (!list_员工ID.Contains(q1.员工ID)) { list_员工ID.Add(q1.员工ID); }
                    }
                }

                // The distinct IDs are turned into arrays so that Contains can be run inside the
                // database query.
                o_调单详.List_服务项 = db.Doc_服务项.Where(f => list_服务项ID.ToArray().Contains(f.服务项ID)).ToList();
                o_调单详.List_员工 = db.Doc_员工.Where(y => list_员工ID.ToArray().Contains(y.员工ID)).ToList();

                return o_调单详;
            }
        }

        /// <summary>
        /// Deletes a draft's order, lines and employee links in one submit, and does nothing for an
        /// ID that is not found.
        /// </summary>
        public void Delete_消费单草稿(Int64 _消费单ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                private_Delete_消费单草稿(db, _消费单ID);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// 根据客户ID查询还有欠款的消费单
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <returns></returns>
        public List<Rec_消费单> Query_客户欠款消费单(Int64 _会员ID)
        {
            List<Rec_消费单> list_新消费单 = null;
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Only orders with a positive unpaid amount are returned, oldest date first, so
                // that earlier debts can be settled first.
                var q = db.Rec_消费单.Where(r => r.会员ID == _会员ID && r.欠款额 > 0).OrderBy(r => r.日期);
                list_新消费单 = q.ToList();
            }

            return list_新消费单;
        }

        /// <summary>
        /// 会员欠款，还款
        /// </summary>
        /// <param name="dict_消费单ID_还款金额"></param>
        /// <param name="付款方式"></param>
        public void Pay_会员还款(Dictionary<Int64, decimal> dict_消费单ID_还款金额,
            My付款方式 付款方式)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                Sys_Operator o_操作员 = db.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (o_操作员 == null) { throw new Exception(string.Format("查询操作员失败,操作员ID={0}", context.OperatorID)); }

                #region 写入还款
                foreach (Int64 s_消费单ID in dict_消费单ID_还款金额.Keys)
                {
                    Rec_消费单 mx_消费单 = db.Rec_消费单.FirstOrDefault(r => r.消费单ID == s_消费单ID);
                    if (mx_消费单 == null)
                    { throw new Exception("消费单单号:" + s_消费单ID + "不存在!"); }

                    //欠款 = 欠款 - 付款
                    decimal deci_还款 = dict_消费单ID_还款金额[s_消费单ID];
                    // Each amount must lie between 0 and the order's current debt; for example an
                    // order owing 100 accepts up to 100 and is left owing 70 after paying 30.
                    if (deci_还款 < 0)
                    { throw new Exception("消费单单号:" + s_消费单ID + "还款金额不能为负数!"); }
                    if (deci_还款 > mx_消费单.欠款额)
                    { throw new Exception("消费单单号:" + s_消费单ID + "还款金额超出欠款额!"); }

                    mx_消费单.欠款额 = mx_消费单.欠款额 - deci_还款;

                    Biz_付款模块 bizFuKuan = new Biz_付款模块();
                    bizFuKuan.do_还欠款(db, context, mx_消费单.消费单ID, 付款方式.付款方式, 付款方式.付款银行, deci_还款, o_操作员.姓名, 付款方式.备注);

                    Doc_会员 hy = db.Doc_会员.FirstOrDefault(o => o.会员ID == mx_消费单.会员ID);
                    // The member's overall debt is reduced by the same amount as the order's debt.
                    hy.欠款额 = (hy.欠款额 - deci_还款);
                }
                #endregion

                // The repayment rows and the updates to both debts are submitted together only
                // after every entry has passed its checks.
                db.SubmitChanges();
            }
        }

        #region Private
        /// <summary>
        /// Builds an approved quick-pay order whose collected amount and total both equal the
        /// payment.
        /// </summary>
        Rec_消费单 return_新增消费单_快速消费(RenvoTia db,
            Int64 long_会员ID,
            string str_操作员,
            Int64 long_门店ID,
            decimal deci_消费金额,
            string str_付款方式, string str_付款银行)
        {
            Rec_消费单 ms = new Rec_消费单();
            ms.消费单ID = _newID++;
            ms.会员ID = long_会员ID;
            ms.操作员 = str_操作员;
            ms.门店ID = long_门店ID;
            // A freshly created order has no ticket number yet, so a new one is always generated
            // here.
            if (ms.票号 == null || ms.票号.Trim() == "")
            {
                ms.票号 = private_Get_新票号(db);
            }
            ms.日期 = DateTime.Now.Date;
            ms.时间 = DateTime.Now;
            ms.是否按次消费 = false;
            ms.是否审核 = true;

            ms.票备注 = "快速消费";
            ms.收款额 = deci_消费金额;
            ms.消费总金额 = deci_消费金额;
            // The payment method and bank names are joined with no separator.
            ms.首次付款说明 = str_付款方式 + str_付款银行;

            db.Rec_消费单.InsertOnSubmit(ms);
            return ms;
        }

        /// <summary>
        /// Builds an unapproved order header from the totals a client sent, and returns only the
        /// assigned ID.
        /// </summary>
        Int64 return_新增消费单_消费(RenvoTia db,
           Int64 long_会员ID, string str_操作员, Int64 long_门店ID,
           decimal deci_消费总金额,
           decimal deci_收款额,
           decimal deci_优惠额,
           decimal deci_欠款额,
           string str_首次付款说明)
        {
            Int64 mx_消费单ID = _newID++;

            Rec_消费单 ms = new Rec_消费单();
            ms.消费单ID = mx_消费单ID;
            ms.会员ID = long_会员ID;
            ms.操作员 = str_操作员;
            ms.门店ID = long_门店ID;
            if (ms.票号 == null || ms.票号.Trim() == "")
            {
                ms.票号 = private_Get_新票号(db);
            }
            ms.日期 = DateTime.Now.Date;
            ms.时间 = DateTime.Now;
            ms.是否按次消费 = false;
            ms.是否审核 = false;

            ms.票备注 = "消费";
            ms.消费总金额 = deci_消费总金额;
            ms.收款额 = deci_收款额;
            ms.优惠额 = deci_优惠额;
            ms.欠款额 = deci_欠款额;
            ms.首次付款说明 = str_首次付款说明;

            db.Rec_消费单.InsertOnSubmit(ms);
            return mx_消费单ID;
        }

        /// <summary>
        /// Reuses the client's line entities, giving each a new ID and pointing it at the new order
        /// before queuing them for insertion.
        /// </summary>
        List<Rec_消费明细> return_新增消费明细_消费(RenvoTia db, View_消费参数 view_消费参数, Int64 long_消费单ID)
        {
            List<Rec_消费明细> o_List_消费明细 = new List<Rec_消费明细>();
            foreach (View_消费明细 s in view_消费参数.List_消费明细)
            {
                s.消费明细.消费明细ID = _newID++;
                s.消费明细.消费单ID = long_消费单ID;
                o_List_消费明细.Add(s.消费明细);
            }
            db.Rec_消费明细.InsertAllOnSubmit(o_List_消费明细);

            return o_List_消费明细;
        }

        /// <summary>
        /// Links employees to lines by reading 消费明细ID from each line, so it must run after
        /// return_新增消费明细_消费 has assigned the new line IDs.
        /// </summary>
        List<Rec_消费明细对应员工> return_新增消费明细对应员工_消费(RenvoTia db, View_消费参数 view_消费参数)
        {
            //考核员工的ID
            List<Rec_消费明细对应员工> o_List_消费明细对应员工 = new List<Rec_消费明细对应员工>();
            foreach (View_消费明细 s in view_消费参数.List_消费明细)
            {
                foreach (Rec_消费明细对应员工 s1 in s.List_Rec_消费明细对应员工)
                {
                    s1.AutoID = _newID++;
                    s1.消费明细ID = s.消费明细.消费明细ID;
                    o_List_消费明细对应员工.Add(s1);
                }
            }
            // The insert is queued only when at least one employee link exists.
            if (o_List_消费明细对应员工.Count > 0) { db.Rec_消费明细对应员工.InsertAllOnSubmit(o_List_消费明细对应员工); }

            return o_List_消费明细对应员工;
        }

        /// <summary>
        /// Builds an approved per-visit order with 收款额 0 and no payment description.
        /// </summary>
        Rec_消费单 return_新增消费单_按次消费(RenvoTia db, Int64 long_会员ID, string str_操作员, Int64 long_门店ID, decimal deci_总金额)
        {
            Rec_消费单 ms = new Rec_消费单();
            ms.消费单ID = _newID++;
            ms.会员ID = long_会员ID;
            ms.操作员 = str_操作员;
            ms.门店ID = long_门店ID;
            if (ms.票号 == null || ms.票号.Trim() == "")
            {
                ms.票号 = private_Get_新票号(db);
            }
            ms.日期 = DateTime.Now.Date;
            ms.时间 = DateTime.Now;
            ms.是否按次消费 = true;
            ms.是否审核 = true;

            ms.票备注 = "按次消费";
            ms.收款额 = 0;
            ms.消费总金额 = deci_总金额;
            ms.首次付款说明 = "";

            db.Rec_消费单.InsertOnSubmit(ms);
            return ms;
        }

        /// <summary>
        /// Merges lines that share a 服务项ID by adding each repeat's quantity into the first line
        /// seen; for example quantities 2 and 3 for one service give a single line of 5.
        /// </summary>
        List<Rec_消费明细> return_新增消费明细_按次消费(RenvoTia db, List<Rec_消费明细> os_消费明细, Int64 long_消费单ID)
        {
            #region 信用明细,相同项目仅生成单行
            Dictionary<Int64, Rec_消费明细> dict_认识消费明细 = new Dictionary<long, Rec_消费明细>();
            foreach (Rec_消费明细 s in os_消费明细)
            {
                if (dict_认识消费明细.ContainsKey(s.服务项ID))
                {
                    Rec_消费明细 mx_新消费明细 = dict_认识消费明细[s.服务项ID];
                    mx_新消费明细.消费数量 += s.消费数量;
                }
                else
                {
                    // The caller's first entity for each service is kept and inserted, so the
                    // merged quantities are written into the passed-in objects.
                    dict_认识消费明细.Add(s.服务项ID, s);
                }
            }
            #endregion


            List<Rec_消费明细> o_List新消费明细 = new List<Rec_消费明细>();
            foreach (Rec_消费明细 val in dict_认识消费明细.Values)
            {
                val.消费单ID = long_消费单ID;
                val.消费明细ID = _newID++;
                o_List新消费明细.Add(val);
            }
            db.Rec_消费明细.InsertAllOnSubmit(o_List新消费明细);

            return o_List新消费明细;
        }

        /// <summary>
        /// Gives every new line one employee link with 是否指定 false, and returns null without adding
        /// any rows when no employee was given.
        /// </summary>
        List<Rec_消费明细对应员工> return_新增计次消费明细员工(RenvoTia db,
            List<Rec_消费明细> list_消费明细, Int64 long_员工ID)
        {
            if (long_员工ID < 1) { return null; }

            //2012-09-20 添加员工业绩考核部分


            List<Rec_消费明细对应员工> o_List消费明细对应员工 = new List<Rec_消费明细对应员工>();
            foreach (Rec_消费明细 s in list_消费明细)
            {
                if (long_员工ID > 0)
                {
                    Rec_消费明细对应员工 n = new Rec_消费明细对应员工();
                    n.AutoID = _newID++;
                    n.是否指定 = false;
                    n.消费明细ID = s.消费明细ID;
                    n.员工ID = long_员工ID;
                    o_List消费明细对应员工.Add(n);
                }
            }
            db.Rec_消费明细对应员工.InsertAllOnSubmit(o_List消费明细对应员工);

            return o_List消费明细对应员工;
        }

        /// <summary>
        /// The lines and employee links are deleted even when no order header matches the ID.
        /// </summary>
        void private_Delete_消费单草稿(RenvoTia db, Int64 _消费单ID)
        {
            Rec_消费单 o_消费草稿 = db.Rec_消费单.FirstOrDefault(s => s.消费单ID == _消费单ID);
            if (o_消费草稿 != null)
            {
                db.Rec_消费单.DeleteOnSubmit(o_消费草稿);
            }
            List<Rec_消费明细> list_消费明细 = db.Rec_消费明细.Where(m => m.消费单ID == _消费单ID).ToList();
            db.Rec_消费明细.DeleteAllOnSubmit(list_消费明细);

            List<Int64> list_消费明细ID = list_消费明细.Select(m => m.消费明细ID).ToList();
            // An empty ID list simply matches no employee links.
            List<Rec_消费明细对应员工> list_消费明细对应员工 = db.Rec_消费明细对应员工.Where(y => list_消费明细ID.Contains(y.消费明细ID)).ToList();
            db.Rec_消费明细对应员工.DeleteAllOnSubmit(list_消费明细对应员工);
        }

        /// <summary>
        /// Creates the order header from the client's totals, then the lines, then the employee
        /// links, in the order the IDs require.
        /// </summary>
        Int64 private_Add_消费单草稿(RenvoTia db, Doc_会员 o_会员, string str_操作员, Int64 long_门店ID, string str_首次付款说明, View_消费参数 view_消费参数)
        {
            Int64 long_会员ID = 0;
            if (o_会员 != null) { long_会员ID = o_会员.会员ID; }

            Rec_消费单 o_消费合计 = view_消费参数.消费单;

            Int64 _消费单ID = return_新增消费单_消费(db, long_会员ID, str_操作员, long_门店ID,
                        o_消费合计.消费总金额,
                        o_消费合计.收款额,
                        o_消费合计.优惠额,
                        o_消费合计.欠款额,
                        str_首次付款说明);

            return_新增消费明细_消费(db, view_消费参数, _消费单ID);

            return_新增消费明细对应员工_消费(db, view_消费参数);

            return _消费单ID;
        }

        /// <summary>
        /// Produces a ticket number of the form YYMMDD-NNNN, continuing the sequence of the row
        /// with the largest 消费单ID if it is from the same day.
        /// </summary>
        string private_Get_新票号(RenvoTia db)
        {
            string str_maxPiHao = db.Rec_消费单.OrderByDescending(s => s.消费单ID).Select(s => s.票号).FirstOrDefault();
            //格式：YYMMDD-0001

            string str_日期 = DateTime.Now.Year.ToString().Substring(2) + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + "-";
            string str_defaultNewPiHao = str_日期 + "0001";

            // A missing or short previous ticket restarts the count at 0001.
            if (string.IsNullOrWhiteSpace(str_maxPiHao) || str_maxPiHao.Length < 10) { return str_defaultNewPiHao; }
            // The first six characters hold the date, so a previous ticket from another day also
            // restarts the count at 0001.
            if (str_defaultNewPiHao.Substring(0, 6) != str_maxPiHao.Substring(0, 6)) { return str_defaultNewPiHao; }

            string str_new;
            try
            {
                // The part after the dash is read as a number and increased by one; for example a
                // tail of 0042 becomes 0043, and after 9999 the tail has five digits.
                int int_new尾号 = int.Parse(str_maxPiHao.Substring(7));
                int_new尾号++;
                str_new = str_日期 + int_new尾号.ToString().PadLeft(4, '0');
            }
            catch { str_new = str_defaultNewPiHao; }

            return str_new;
        }


        #endregion
    }
}
