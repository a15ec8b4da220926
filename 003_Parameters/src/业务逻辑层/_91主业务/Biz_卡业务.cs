/*
 * Handles member-card business: opening cards one at a time or in bulk, stopping and re-enabling
 * cards, stored-value top-ups, count top-ups, points redemption and manual points or balance
 * adjustments. Each public method builds a WcfContext for the company, shop and operator IDs, and
 * opens its own data context from DBConnect.GetDbContext. It loads the member within the caller's
 * company and loads the operator. It then hands the bookkeeping to module classes, passing them
 * that same data context, and calls SubmitChanges once at the end. Only 发卡 and 批量发卡 wrap this in
 * an explicit transaction that is rolled back on any exception. Every method disposes its data
 * context in a finally block.
 */
namespace Parameters.业务逻辑层._91主业务
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using Parameters.公共函数;
    using Parameters.业务逻辑层._90资料;

    /// <summary>
    /// Holds no fields, and every method creates its own contexts, so an instance can be created
    /// per call.
    /// </summary>
    public class Biz_卡业务
    {
        /// <summary>
        /// 开卡
        /// </summary>
        public Int64 发卡(Doc_会员 会员, long long_提成员工ID, long long_推荐会员ID, Parameters.业务逻辑层._91主业务.View.My付款方式 工本费, Parameters.业务逻辑层._91主业务.View.My付款方式 充值金额)
        {
            // A null payment object counts as an amount of 0, and it also skips that payment's
            // booking further down.
            decimal deci_工本费 = 工本费 == null ? 0 : 工本费.金额;
            decimal deci_充值 = 充值金额 == null ? 0 : 充值金额.金额;

            // The WcfContext supplies the CompanyID, ShopID and OperatorID that every check and
            // stamp below relies on.
            WcfContext context = new WcfContext();
            RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                if (string.IsNullOrWhiteSpace(会员.卡号))
                {
                    throw new Exception("会员卡号不能为空");
                }
                // The card numbers are compared after Trim and ToLower, so " AB01" and "ab01"
                // count as the same card. This lookup runs before the transaction below is opened.
                Doc_会员 doc_会员E = context2.Doc_会员.FirstOrDefault(h => h.卡号.Trim().ToLower() == 会员.卡号.Trim().ToLower());
                if (doc_会员E != null)
                {
                    throw new Exception("已存在此卡号,不能重复开卡!");
                }

                Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(s => s.操作员ID == context.OperatorID);
                if (sys_Operator == null)
                {
                    throw new Exception("获取操作员对象失败,操作员ID=" + context.OperatorID);
                }

                // The transaction is assigned to the data context so that SubmitChanges and the
                // module calls that share context2 all run inside it.
                context2.Connection.Open();
                context2.Transaction = context2.Connection.BeginTransaction();
                try
                {
                    Biz_会员模块 biz_会员模块 = new Biz_会员模块();
                    Biz_积分模块 biz_会员积分模块 = new Biz_积分模块();
                    Biz_付款模块 biz_付款 = new Biz_付款模块();
                    Biz_充值模块 biz_充值模块 = new Biz_充值模块();

                    // Company and shop are always overwritten from the caller's context. The
                    // referrer is set only for a positive ID, so passing 0 leaves whatever
                    // 会员.推荐会员ID already held.
                    会员.公司ID = context.CompanyID;
                    会员.登记门店ID = context.ShopID;
                    if (long_推荐会员ID > 0) 会员.推荐会员ID = long_推荐会员ID;

                    // do_开卡 gets the raw referrer ID, the staff ID and the fee amount. Its record
                    // supplies 开卡记录ID, which links the referral points and the top-up below, and
                    // 会员ID, which is the return value.
                    Rec_开卡记录 rec_开卡记录 = biz_会员模块.do_开卡(context2, context, sys_Operator, 会员, long_推荐会员ID, long_提成员工ID, deci_工本费);
                    // Referral points are granted whenever the member ends up with a positive
                    // referrer, whether it came from the argument or was already set on the passed
                    // object.
                    if ((会员.推荐会员ID.HasValue) && (会员.推荐会员ID.Value > 0))
                    {
                        biz_会员积分模块.do_推荐(context2, 会员.推荐会员ID.Value, 会员.会员类型ID, rec_开卡记录.开卡记录ID);
                    }

                    if (工本费 != null)
                    {
                        // This check runs after do_开卡 has already been called, so a negative fee
                        // depends on the Rollback in the catch to undo the opening.
                        if (deci_工本费 < 0)
                        {
                            throw new Exception("工本费必须>=0");
                        }
                        biz_付款.do_工本费(context2, context, 工本费.付款方式, 工本费.付款银行, 工本费.金额, sys_Operator.姓名, "");
                    }
                    if (充值金额 != null)
                    {
                        if (deci_充值 < 0)
                        {
                            throw new Exception("充值金额必须>=0");
                        }
                        // The returned 充值记录ID ties the payment row written on the next line to
                        // this top-up.
                        long long_充值记录ID = biz_充值模块.do_充值(context2, deci_充值, 0, 会员, rec_开卡记录.开卡记录ID, long_提成员工ID, "", sys_Operator.姓名);//金额不赠送
                        biz_付款.do_充值记录(context2, context, long_充值记录ID, 充值金额.付款方式, 充值金额.付款银行, 充值金额.金额, sys_Operator.姓名, "");
                    }

                    // Pending changes must be submitted before Commit. Committing first would end
                    // the transaction without the queued inserts and updates.
                    context2.SubmitChanges();
                    context2.Transaction.Commit();
                    return rec_开卡记录.会员ID;
                }
                catch (Exception e)
                {
                    // Any failure in the module calls, the validations or the submit undoes the
                    // whole opening, and the exception is then passed on to the caller.
                    context2.Transaction.Rollback();
                    throw e;
                }
                finally
                {
                    // Errors from closing the connection are swallowed so they cannot replace the
                    // return value or the exception being thrown.
                    try
                    {
                        context2.Connection.Close();
                    }
                    catch (Exception)
                    { }
                }
            }
            finally
            {
                // This outer finally also runs when validation throws before the connection was
                // ever opened.
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 批量开卡
        /// </summary>
        public Boolean 批量发卡(List<Doc_会员> list)
        {
            WcfContext context = new WcfContext();

            // Member types are loaded once, through a separate query outside context2, and the
            // loop below looks them up in memory.
            List<Doc_会员类型> list_会员类型 = new Biz_会员类型().Query_会员类型_by公司ID(context.CompanyID);

            RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                // The transaction is opened before the operator lookup, so the whole batch is a
                // single unit of work.
                context2.Connection.Open();
                context2.Transaction = context2.Connection.BeginTransaction();

                // A missing operator throws outside the inner try, so it skips the explicit
                // Rollback and Close and reaches only the Dispose in the outer finally.
                Sys_Operator sys_Operator = context2.Sys_Operator.Where(c => c.操作员ID == context.OperatorID).FirstOrDefault();
                if (sys_Operator == null)
                {
                    throw new Exception("获取操作员信息失败");
                }
                try
                {
                    // The first member that fails any check aborts the whole batch, and none of
                    // the members are kept.
                    foreach (Doc_会员 会员 in list)
                    {
                        Doc_会员类型 doc_会员类型 = list_会员类型.Where(c => c.会员类型ID == 会员.会员类型ID).FirstOrDefault();
                        if (doc_会员类型 == null)
                        {
                            throw new Exception("会员类型ID=" + 会员.会员类型ID + "，没有找到");
                        }
                        // A missing default amount is written back as 0 on the cached type object,
                        // so later members of the same type see 0 as well.
                        if (!doc_会员类型.默认金额.HasValue)
                        {
                            doc_会员类型.默认金额 = 0;
                        }
                        // A stored-value type passes only when its 默认金额 is 0. For example, a
                        // default of 100 throws, while a default that was null has just been set
                        // to 0 and passes.
                        if (doc_会员类型.是否储值卡.GetValueOrDefault() && doc_会员类型.是否储值卡.HasValue)
                        {
                            if (doc_会员类型.默认金额 != 0 || !doc_会员类型.默认金额.HasValue)
                            {
                                throw new Exception(doc_会员类型.类型名称 + "不可使用,开卡充值金额必须为0");
                            }
                        }

                        会员.公司ID = context.CompanyID;
                        会员.登记门店ID = context.ShopID;
                        // The password stored is the MD5_Encrypt result of what the caller
                        // supplied. The registration date is set to today with the time of day
                        // stripped.
                        会员.顾客密码 = SymmetryCrypt.MD5_Encrypt(会员.顾客密码);
                        会员.登记日期 = DateTime.Now.Date;
                        会员.是否停用 = false;

                        // The card number must match exactly here, with no Trim or ToLower as in
                        // 发卡.
                        Doc_会员 doc_会员E = context2.Doc_会员.FirstOrDefault(q => q.卡号 == 会员.卡号);
                        if (doc_会员E != null)
                        {
                            throw new Exception(会员.卡号 + "卡号重复");
                        }
                        context2.Doc_会员.InsertOnSubmit(会员);

                        // The card is opened with no referrer, no commission staff and a fee of 0.
                        new Biz_会员模块().do_开卡(context2, context, sys_Operator, 会员, 0, 0, 0);
                    }
                    // One SubmitChanges writes every queued member. On failure the method throws
                    // rather than returning false, so true is the only value it returns.
                    context2.SubmitChanges();
                    context2.Transaction.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    context2.Transaction.Rollback();
                    throw e;
                }
                finally
                {
                    try
                    {
                        context2.Connection.Close();
                    }
                    catch (Exception)
                    { }
                }
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 停卡
        /// </summary>
        public void 停卡(long long_会员ID, decimal deci_退款金额2, String str_备注)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                // The member must belong to the caller's company, so an ID from another company is
                // reported as not found.
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == long_会员ID && h.公司ID == context.CompanyID);
                if (doc_会员 == null)
                {
                    throw new Exception("查询会员资料失败，会员ID=" + long_会员ID);
                }
                Parameters.数据处理层.Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (sys_Operator == null)
                {
                    throw new Exception("查询操作员资料失败,操作员ID=" + context.OperatorID);
                }
                // The stop record and the refund are written through the modules first, and the
                // member's 是否停用 flag is set afterwards. A single SubmitChanges with no explicit
                // transaction then writes all of these changes.
                new Biz_会员模块().do_停用(context2, long_会员ID, sys_Operator.姓名, str_备注);
                new Biz_充值模块().do_退卡(context2, deci_退款金额2, doc_会员, str_备注, sys_Operator.姓名);
                doc_会员.是否停用 = true;
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 启用卡
        /// </summary>
        public void 启用卡(long long_会员ID, decimal deci_金额, String str_备注)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == long_会员ID && h.公司ID == context.CompanyID);
                if (doc_会员 == null)
                {
                    throw new Exception("查询会员资料失败，会员ID=" + long_会员ID);
                }
                Parameters.数据处理层.Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (sys_Operator == null)
                {
                    throw new Exception("查询操作员资料失败,操作员ID=" + context.OperatorID);
                }
                // Any non-empty string returned by check_会员_会员类型 is treated as a failure and
                // becomes the exception message.
                string str_insert = new Biz_会员().check_会员_会员类型(doc_会员, false);
                if (str_insert != "")
                {
                    throw new Exception(str_insert);
                }
                // Both modules run on the same context, so the re-enable record and the amount
                // booking are submitted together.
                new Biz_会员模块().do_启用卡(context2, context, sys_Operator, doc_会员);
                new Biz_充值模块().do_启用卡(context2, deci_金额, doc_会员, str_备注, sys_Operator.姓名);
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 充值收款
        /// </summary>
        public long 充值收款(long 会员ID, long? 提成员工ID, long? 促销ID,Parameters.业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            // A null staff ID or promotion ID becomes 0 before it is passed on.
            long long_提成员工ID = 提成员工ID == null ? 0 : 提成员工ID.Value;
            long long_促销ID = 促销ID == null ? 0 : 促销ID.Value;
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == 会员ID && h.公司ID == context.CompanyID);
                if (doc_会员 == null)
                {
                    throw new Exception("获取会员信息失败");
                }
                // A stopped card is rejected before the member-type check runs.
                if (doc_会员.是否停用)
                {
                    throw new Exception("该卡已停用");
                }
                String str_insert2 = new Biz_会员().check_会员_会员类型(doc_会员);
                if (str_insert2 != "")
                {
                    throw new Exception(str_insert2);
                }

                Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                if (sys_Operator == null)
                {
                    throw new Exception("获取操作员信息失败");
                }
                // The operator's stop flag is a string, and only the exact value "是" blocks the
                // operation.
                if (sys_Operator.是否停用 == "是")
                {
                    throw new Exception("该操作员已经停用");
                }

                // When 促销ID is null, the lookup runs with ID 0. Whatever it returns, which may be
                // null, goes to return_充值时赠送金额 with the paid amount to work out the bonus.
                Set_促销设置 set_促销设置 = context2.Set_促销设置.FirstOrDefault(o => o.促销ID == long_促销ID);
                decimal deci_赠送 = new Biz_促销模块().return_充值时赠送金额(付款方式.金额, set_促销设置);

                // Both the paid amount and the bonus go to do_充值. The 0 in the fifth argument
                // takes the place that 发卡 fills with its 开卡记录ID.
                long long_充值记录ID = new Biz_充值模块().do_充值(context2, 付款方式.金额, deci_赠送, doc_会员, 0, long_提成员工ID, "", sys_Operator.姓名);

                // The payment row is keyed to the new top-up record, and the same record ID is
                // what the caller gets back.
                new Biz_付款模块().do_充值记录(context2, context, long_充值记录ID, 付款方式.付款方式, 付款方式.付款银行, 付款方式.金额, sys_Operator.姓名, "");
                context2.SubmitChanges();

                return long_充值记录ID;
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 充次收款
        /// </summary>
        public void 充次收款(Rec_充次记录 o_充次参数, Parameters.业务逻辑层._91主业务.View.My付款方式 付款方式)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == o_充次参数.会员ID && h.公司ID == context.CompanyID);
                Parameters.数据处理层.Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                // The member-type check is the only validation made on the loaded member before
                // its 会员ID is read below.
                String insert = new Biz_会员().check_会员_会员类型(doc_会员);
                if (insert != "")
                {
                    throw new Exception(insert);
                }
                // Nullable rule and staff IDs are turned into 0 when absent, matching how the
                // other methods pass "none" to the modules.
                long long_规则充次ID = o_充次参数.规则充次ID == null ? 0 : o_充次参数.规则充次ID.Value;
                long long_充次记录ID = new Biz_充次模块().do_充次(context2, o_充次参数.次数, o_充次参数.等价总金额, doc_会员.会员ID, o_充次参数.服务项ID, 0, long_规则充次ID, o_充次参数.提成员工ID == null ? 0 : o_充次参数.提成员工ID.Value, sys_Operator.姓名, "");

                // The payment is recorded against the count top-up record that do_充次 just
                // returned.
                new Biz_付款模块().do_充次记录(context2, context, long_充次记录ID, 付款方式.付款方式, 付款方式.付款银行, 付款方式.金额, sys_Operator.姓名, "");
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 积分兑现
        /// </summary>
        public void 积分兑现(Int64 _会员ID, Int64 long_积分兑现设置ID, Int64 long_兑现礼品数量)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 =
                    context2.Doc_会员.FirstOrDefault(h => h.会员ID == _会员ID && h.公司ID == context.CompanyID);

                string str_insert = new Biz_会员().check_会员_会员类型(doc_会员);
                if (str_insert != "")
                {
                    throw new Exception(str_insert);
                }

                // The redemption setting is looked up by its ID alone, with no company filter, and
                // do_积分兑现 receives it together with the gift quantity.
                Set_积分兑现设置 set_积分兑现设置 =
                    context2.Set_积分兑现设置.FirstOrDefault(s => s.积分兑现设置ID == long_积分兑现设置ID);

                new Biz_积分模块().do_积分兑现(context2, doc_会员, set_积分兑现设置, long_兑现礼品数量);
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 手工调整积分
        /// </summary>
        public void 调整积分余额(long _会员ID, decimal _增减数量, String _备注)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == _会员ID && h.公司ID == context.CompanyID);

                string str_insert = new Biz_会员().check_会员_会员类型(doc_会员);
                if (str_insert != "")
                {
                    throw new Exception(str_insert);
                }

                Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);

                // do_手工调整 gets the member, the change amount exactly as given and the note.
                new Biz_积分模块().do_手工调整(context2, doc_会员, _增减数量, _备注);
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }

        /// <summary>
        /// 手工调整储值
        /// </summary>
        public void 调整储值余额(Int64 int_会员ID, Decimal deci_增减金额, String str_备注)
        {
            WcfContext context = new WcfContext();
            Parameters.数据处理层.RenvoTia context2 = DBConnect.GetDbContext();
            try
            {
                Doc_会员 doc_会员 = context2.Doc_会员.FirstOrDefault(h => h.会员ID == int_会员ID && h.公司ID == context.CompanyID);

                string str_insert = new Biz_会员().check_会员_会员类型(doc_会员);
                if (str_insert != "")
                {
                    throw new Exception(str_insert);
                }

                Sys_Operator sys_Operator = context2.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);

                // The balance change is recorded together with the operator's name and the note,
                // and is written by the SubmitChanges that follows.
                new Biz_充值模块().do_调整(context2, deci_增减金额, doc_会员, str_备注, sys_Operator.姓名);
                context2.SubmitChanges();
            }
            finally
            {
                if (context2 != null)
                {
                    context2.Dispose();
                }
            }
        }
    }
}
