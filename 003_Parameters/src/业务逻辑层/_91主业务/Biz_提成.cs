/*
 * Computes staff commission for one company and one month from card openings, top-ups, count
 * top-ups and consumption details in the range from the first of the month up to, but not
 * including, the first of the next month. Add_按月提成 loads every matching record into All_Rec_提成记录
 * and totals each employee who has a commission setting through 计算员工提成汇总. It then stores the
 * settings and the per-employee results as separator-joined strings in one Rec_按月提成记录.
 * Query_员工提成统计记录 later splits that string back into rows. Query_提成记录By_员工_月 instead lists one
 * employee's single records, each with its own commission. Rates are strings such as "5元" or
 * "10%", parsed by C_提成额, and each public method opens and disposes its own data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._91主业务.View;

//业务层只能访问数据处理层，trans处理层只能访问数据处理层，数据处理层bll在业务逻辑模块里
//view层与业务层，表示层都有交互
namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_提成
    {
        #region Actions
        //计算某员工的所有提成汇总结果
        private void 计算员工提成汇总(All_Rec_提成记录 all, View_员工提成统计记录 c_Row_提成记录)
        {
            // Five rates are parsed from the employee's setting; any stored rate whose last
            // character is neither 元 nor % throws here and aborts the whole monthly run.
            C_提成额 提成时开卡额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).开卡提成额);
            C_提成额 提成时充值额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).充值提成);
            C_提成额 提成时充次额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).充次提成);
            C_提成额 提成时消费额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).消费提成);
            C_提成额 提成按次消费额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).按次消费提成);
            // The record lists hold the whole company's month, so each category is filtered down
            // to this employee before it is totalled.
            List<C_Rec_提成记录> list_开卡提成记录 = all.List_开卡提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.开卡提成额 = _计算提成额(提成时开卡额, list_开卡提成记录);
            List<C_Rec_提成记录> list_充值提成记录 = all.List_充值提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.充值提成额 = _计算提成额(提成时充值额, list_充值提成记录);
            List<C_Rec_提成记录> list_充次提成记录 = all.List_充次提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.充次提成额 = _计算提成额(提成时充次额, list_充次提成记录);
            // Consumption is split on 是否按次消费 so that per-count consumption is paid at its own
            // rate, 按次消费提成.
            List<C_Rec_消费提成记录> list_消费提成记录 = all.List_消费提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID && r.是否按次消费 == false).ToList();
            c_Row_提成记录.消费提成额 = _计算消费提成额(提成时消费额, list_消费提成记录);
            List<C_Rec_消费提成记录> list_按次消费提成记录 = all.List_消费提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID && r.是否按次消费).ToList();
            c_Row_提成记录.按次消费提成额 = _计算消费提成额(提成按次消费额, list_按次消费提成记录);
        }
        //计算统计数
        private decimal _计算提成额(C_提成额 _提成额, List<C_Rec_提成记录> list_提成记录)
        {
            // A fixed rate pays per record, so three records at "5元" give 15. A percentage pays on
            // the summed 金额, so 200 and 300 at "10%" give 50. A blank rate gives 0, and an empty
            // list gives 0 in every case.
            if (_提成额.是否绝对值)
            {
                return list_提成记录.Count() * _提成额.Value;
            }
            else if (_提成额.是否百分比)
            {
                return list_提成记录.Sum(r => r.金额) * _提成额.Value;
            }
            else
            {
                return 0;
            }
        }
        //计算统计数
        private decimal _计算消费提成额(C_提成额 _提成额, List<C_Rec_消费提成记录> list_提成记录)
        {
            // Unlike _计算提成额, a fixed rate here pays per unit of quantity, so quantities 2 and 3 at
            // "5元" give 25. A percentage uses 单价 × 数量 × 折扣, so 100 × 2 × 0.8 = 160 at "10%" gives
            // 16.
            if (_提成额.是否绝对值)
            {
                return list_提成记录.Sum(r => r.数量) * _提成额.Value;
            }
            else if (_提成额.是否百分比)
            {
                return list_提成记录.Sum(r => r.单价 * r.数量 * r.折扣) * _提成额.Value;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region 补充业务:按月统计提成记录
        /// <summary>
        /// 统计某月本公司有提成设置的每个员工的提成，保存为一条按月提成记录，返回其ID
        /// </summary>
        public long Add_按月提成(int year, int month)
        {
            // WcfContext supplies the CompanyID that scopes every query and the OperatorID
            // recorded on the result.
            WcfContext context = new WcfContext();
            DateTime dt_起 = new DateTime(year, month, 1);
            // dt_止 is exclusive, and month 12 rolls over into January of the following year; a
            // month outside 1 to 12 makes the DateTime constructor throw.
            DateTime dt_止 = dt_起.AddMonths(1);
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // A null 工本费 counts as 0, and 消费数量 is truncated to int. The consumption query is
                // run with ToList first, so the projection that calls _折扣 works on loaded rows.
                All_Rec_提成记录 all = new All_Rec_提成记录
                {
                    List_开卡提成记录 = _开卡记录(manage, context.CompanyID, dt_起, dt_止).Select(r => new C_Rec_提成记录 { 员工ID = r.提成员工ID, 金额 = r.工本费 ?? 0 }).ToList(),
                    List_充值提成记录 = _充值记录(manage, context.CompanyID, dt_起, dt_止).Select(r => new C_Rec_提成记录 { 员工ID = r.提成员工ID, 金额 = r.充值金额 }).ToList(),
                    List_充次提成记录 = _充次记录(manage, context.CompanyID, dt_起, dt_止).Select(r => new C_Rec_提成记录 { 员工ID = r.提成员工ID, 金额 = r.等价总金额 }).ToList(),
                    List_消费提成记录 = _消费提成明细(manage, context.CompanyID, dt_起, dt_止).ToList().Select(r => new C_Rec_消费提成记录
                    {
                        员工ID = r.员工ID,
                        单价 = r.消费明细.单价,
                        数量 = (int)r.消费明细.消费数量,
                        折扣 = _折扣(r.消费明细.折扣),
                        金额 = r.消费明细.单价 * (int)r.消费明细.消费数量 * _折扣(r.消费明细.折扣),
                        是否按次消费 = r.消费单.是否按次消费
                    }).ToList()
                };
                // Staff without a shop count when their position belongs to the company.
                var list_设置 = (from yg in manage.Doc_员工
                               join tc in manage.Set_员工提成设置 on yg.员工ID equals tc.员工ID
                               join md in manage.Doc_门店 on yg.门店ID equals md.门店ID into mds
                               from md in mds.DefaultIfEmpty()
                               join zw in manage.Doc_员工职务 on yg.职务ID equals (long?)zw.职务ID into zws
                               from zw in zws.DefaultIfEmpty()
                               where md.公司ID == context.CompanyID || zw.公司ID == context.CompanyID
                               orderby yg.员工ID
                               select new { yg, tc }).ToList();
                // Rows are built only for employees returned by list_设置, so an employee with a
                // setting but no records still gets a row of zeros.
                List<View_员工提成统计记录> list = new List<View_员工提成统计记录>();
                foreach (var v in list_设置)
                {
                    View_员工提成统计记录 row = new View_员工提成统计记录 { 员工ID = v.yg.员工ID, 员工姓名 = v.yg.姓名, Set_员工提成设置 = v.tc };
                    计算员工提成汇总(all, row);
                    list.Add(row);
                }
                // If the operator is not found, the stored operator name is an empty string.
                Sys_Operator sys_Operator = manage.Sys_Operator.FirstOrDefault(o => o.操作员ID == context.OperatorID);
                // The record's ID is the current tick count, and it is returned to the caller.
                // 提成设置 keeps a copy of every setting used, so the stored result does not depend on
                // later changes to the settings. 提成总金额 adds all five amounts over every row.
                Rec_按月提成记录 rec = new Rec_按月提成记录
                {
                    按月提成记录ID = DateTime.Now.Ticks,
                    公司ID = context.CompanyID,
                    统计年 = year,
                    统计月 = month,
                    提成设置 = string.Join(View_员工提成统计记录._提成记录分割符, list_设置.Select(v => string.Join(View_员工提成统计记录._提成设置分割符,
                        new object[] { v.tc.员工提成ID, v.tc.员工ID, v.tc.开卡提成额, v.tc.充值提成, v.tc.充次提成, v.tc.消费提成, v.tc.按次消费提成, v.tc.备注 }))),
                    当月统计结果 = string.Join(View_员工提成统计记录._提成记录分割符, list.Select(r => r.ToString())),
                    提成总金额 = list.Sum(r => r.开卡提成额 + r.充值提成额 + r.充次提成额 + r.消费提成额 + r.按次消费提成额),
                    操作员 = sys_Operator == null ? "" : sys_Operator.姓名,
                    操作时间 = DateTime.Now
                };
                // The insert is queued and then written by the single SubmitChanges call.
                manage.Rec_按月提成记录.InsertOnSubmit(rec);
                manage.SubmitChanges();
                return rec.按月提成记录ID;
            }
        }
        /// <summary>
        /// 某员工某月的开卡、充值、充次、消费、按次消费提成明细，按该员工当前的提成设置计算提成金额
        /// </summary>
        public View_员工所有提成记录 Query_提成记录By_员工_月(long _员工ID, int year, int month)
        {
            WcfContext context = new WcfContext();
            DateTime dt_起 = new DateTime(year, month, 1);
            DateTime dt_止 = dt_起.AddMonths(1);
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // An employee with no setting gets an empty one; all five rates then parse as
                // blank, and every record shows a commission of 0.
                Set_员工提成设置 set_员工提成设置 = manage.Set_员工提成设置.FirstOrDefault(s => s.员工ID == _员工ID) ?? new Set_员工提成设置();
                // Each base query is narrowed to this employee. The rate comes from the employee's
                // current setting, not from any stored monthly snapshot.
                var list_开卡 = _开卡记录(manage, context.CompanyID, dt_起, dt_止).Where(r => r.提成员工ID == _员工ID).ToList();
                var list_充值 = _充值记录(manage, context.CompanyID, dt_起, dt_止).Where(r => r.提成员工ID == _员工ID).ToList();
                var list_充次 = _充次记录(manage, context.CompanyID, dt_起, dt_止).Where(r => r.提成员工ID == _员工ID).ToList();
                var list_消费 = _消费提成明细(manage, context.CompanyID, dt_起, dt_止).Where(r => r.员工ID == _员工ID).ToList();
                // Member IDs from all four sources are de-duplicated, so the names are fetched
                // with one query.
                List<long> list_会员ID = list_开卡.Select(r => r.会员ID).Concat(list_充值.Select(r => r.会员ID)).Concat(list_充次.Select(r => r.会员ID))
                    .Concat(list_消费.Select(r => r.消费单.会员ID)).Distinct().ToList();
                Dictionary<long, string> dic_会员 = manage.Doc_会员.Where(h => list_会员ID.Contains(h.会员ID)).ToDictionary(h => h.会员ID, h => h.会员名称);
                // A member ID with no Doc_会员 row yields a null name instead of throwing.
                Func<long, string> 会员姓名 = id => dic_会员.ContainsKey(id) ? dic_会员[id] : null;
                // Both consumption lists share this projection. 次数 is the truncated quantity, and
                // 总金额 applies the parsed discount, which matches the monthly totals.
                Func<_消费提成行, View_员工提成记录> 消费记录 = r => new View_员工提成记录
                {
                    ID = r.消费明细.消费明细ID, 会员ID = r.消费单.会员ID, 会员姓名 = 会员姓名(r.消费单.会员ID), 操作员 = r.消费单.操作员, 备注 = r.消费明细.明细备注,
                    日期 = r.消费单.日期, 是否按次消费 = r.消费单.是否按次消费, 次数 = (int)r.消费明细.消费数量, Temp_折扣 = _折扣(r.消费明细.折扣),
                    总金额 = r.消费明细.单价 * (int)r.消费明细.消费数量 * _折扣(r.消费明细.折扣)
                };
                // One opening, top-up or count top-up is one time, as in 计算员工提成汇总.
                View_员工所有提成记录 view = new View_员工所有提成记录
                {
                    开卡提成记录 = list_开卡.Select(r => new View_员工提成记录 { ID = r.开卡记录ID, 会员ID = r.会员ID, 会员姓名 = 会员姓名(r.会员ID), 操作员 = r.操作员, 备注 = r.备注, 日期 = r.日期, 次数 = 1, 总金额 = r.工本费 ?? 0 }).ToList(),
                    充值提成记录 = list_充值.Select(r => new View_员工提成记录 { ID = r.充值记录ID, 会员ID = r.会员ID, 会员姓名 = 会员姓名(r.会员ID), 操作员 = r.操作员, 备注 = r.备注, 日期 = r.日期, 次数 = 1, 总金额 = r.充值金额 }).ToList(),
                    充次提成记录 = list_充次.Select(r => new View_员工提成记录 { ID = r.充次记录ID, 会员ID = r.会员ID, 会员姓名 = 会员姓名(r.会员ID), 操作员 = r.操作员, 备注 = r.备注, 日期 = r.日期, 次数 = 1, 总金额 = r.等价总金额 }).ToList(),
                    消费提成记录 = list_消费.Where(r => !r.消费单.是否按次消费).Select(消费记录).ToList(),
                    按次消费提成记录 = list_消费.Where(r => r.消费单.是否按次消费).Select(消费记录).ToList()
                };
                // Fills 提成金额 on every record in the five lists in place.
                _计算提成额(view, set_员工提成设置);
                return view;
            }
        }
        /// <summary>
        /// 折扣文字（如 "0.8"）转为数值，空或不能识别时为 1
        /// </summary>
        internal static decimal _折扣(string str_折扣)
        {
            decimal d;
            // "0.8" gives 0.8, while null, empty or non-numeric text gives 1, meaning no discount.
            // Parsing follows the current culture's number format.
            return decimal.TryParse(str_折扣, out d) ? d : 1;
        }
        /// <summary>
        /// Carries one joined consumption row: the credited employee, the detail line and its bill.
        /// </summary>
        private class _消费提成行
        {
            public long 员工ID { get; set; }
            public Rec_消费明细 消费明细 { get; set; }
            public Rec_消费单 消费单 { get; set; }
        }
        /// <summary>
        /// Each record query returns an unexecuted IQueryable, so filters added by callers run in
        /// the database. Only records whose status equals the enum name's text and that have a
        /// non-null, non-zero commission employee are kept.
        /// </summary>
        private IQueryable<Rec_开卡记录> _开卡记录(RenvoTia manage, long 公司ID, DateTime dt_起, DateTime dt_止)
        {
            string str_开卡 = Enum_开卡记录状态.开卡.ToString();
            return from r in manage.Rec_开卡记录
                   join md in manage.Doc_门店 on r.门店ID equals md.门店ID
                   where md.公司ID == 公司ID && r.状态 == str_开卡 && r.日期 >= dt_起 && r.日期 < dt_止 && r.提成员工ID != null && r.提成员工ID != 0
                   select r;
        }
        private IQueryable<Rec_充值记录> _充值记录(RenvoTia manage, long 公司ID, DateTime dt_起, DateTime dt_止)
        {
            string str_充值 = Enum_充值类型.充值.ToString();
            return from r in manage.Rec_充值记录
                   join md in manage.Doc_门店 on r.门店ID equals md.门店ID
                   where md.公司ID == 公司ID && r.充值类型 == str_充值 && r.日期 >= dt_起 && r.日期 < dt_止 && r.提成员工ID != null && r.提成员工ID != 0
                   select r;
        }
        private IQueryable<Rec_充次记录> _充次记录(RenvoTia manage, long 公司ID, DateTime dt_起, DateTime dt_止)
        {
            string str_充次 = Enum_充次类型.充次.ToString();
            return from r in manage.Rec_充次记录
                   join md in manage.Doc_门店 on r.门店ID equals md.门店ID
                   where md.公司ID == 公司ID && r.充次类型 == str_充次 && r.日期 >= dt_起 && r.日期 < dt_止 && r.提成员工ID != null && r.提成员工ID != 0
                   select r;
        }
        /// <summary>
        /// 已收款消费单的明细及其对应员工
        /// </summary>
        private IQueryable<_消费提成行> _消费提成明细(RenvoTia manage, long 公司ID, DateTime dt_起, DateTime dt_止)
        {
            // The query starts from the detail-to-employee link, so a detail linked to two
            // employees yields two rows, and each employee is credited the full amount. Only bills
            // with 是否审核 true are counted.
            return from yg in manage.Rec_消费明细对应员工
                   join mx in manage.Rec_消费明细 on yg.消费明细ID equals mx.消费明细ID
                   join d in manage.Rec_消费单 on mx.消费单ID equals d.消费单ID
                   join md in manage.Doc_门店 on d.门店ID equals md.门店ID
                   where md.公司ID == 公司ID && d.是否审核 == true && d.日期 >= dt_起 && d.日期 < dt_止
                   select new _消费提成行 { 员工ID = yg.员工ID, 消费明细 = mx, 消费单 = d };
        }
        /// <summary>
        /// Returns null when no record has that ID; only the summary fields are read, not the
        /// stored strings.
        /// </summary>
        public View_按月提成记录 Query_按月提成记录简ByID(long _按月提成记录ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                IQueryable<View_按月提成记录> q = from r in manage.Rec_按月提成记录
                                                 where r.按月提成记录ID == _按月提成记录ID
                                                 select new View_按月提成记录
                                                 {
                                                     按月提成记录ID = r.按月提成记录ID,
                                                     操作时间 = r.操作时间,
                                                     操作员 = r.操作员,
                                                     提成总金额 = r.提成总金额,
                                                     统计年 = r.统计年,
                                                     统计月 = r.统计月
                                                 };
                return q.FirstOrDefault();
            }
        }
        /// <summary>
        /// Filtered only by 统计年, so it returns every month stored for that year.
        /// </summary>
        public List<View_按月提成记录> Query_按月提成记录简(int year)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                IQueryable<View_按月提成记录> q = from r in manage.Rec_按月提成记录
                                                  where r.统计年 == year
                                                  select new View_按月提成记录
                                                  {
                                                      按月提成记录ID = r.按月提成记录ID,
                                                      操作时间 = r.操作时间,
                                                      操作员 = r.操作员,
                                                      提成总金额 = r.提成总金额,
                                                      统计年 = r.统计年,
                                                      统计月 = r.统计月
                                                  };
                return q.ToList();
            }
        }
        public List<View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // If no record matches, 按月提成记录 is null and the Split on the next line throws.
                Rec_按月提成记录 按月提成记录 = manage.Rec_按月提成记录.FirstOrDefault(r => r.按月提成记录ID == _按月提成记录ID);
                // StringSplitOptions.None keeps empty pieces, such as one after a trailing
                // separator; the loop skips those.
                string[] _strs = 按月提成记录.当月统计结果.Split(new string[] { View_员工提成统计记录._提成记录分割符 }, StringSplitOptions.None);

                IQueryable<long> q_员工ID = from y in manage.Doc_员工
                                            where y.门店ID == _分店ID
                                            select y.员工ID;
                var listID = q_员工ID.ToList();
                // A shop with no employees throws instead of returning an empty list.
                if (q_员工ID == null || q_员工ID.Count() < 1)
                {
                    throw new Exception("当前门店未包含任何员工");
                }
                List<View_员工提成统计记录> list = new List<View_员工提成统计记录>();
                foreach (string _Prototype_员工所有提成记录 in _strs)
                {
                    if (_Prototype_员工所有提成记录 == "" )
                        continue;
                    // Each piece is the text written by r.ToString() in Add_按月提成, and GetNew
                    // rebuilds the row from it.
                    View_员工提成统计记录 view_员工所有提成记录 = View_员工提成统计记录.GetNew(_Prototype_员工所有提成记录);
                    //验证该员工是否属于选择的门店，如果不是，则继续（有些员工是中心首脑，不属于任何门店）
                    if (!q_员工ID.Contains(view_员工所有提成记录.员工ID))
                    {
                        continue;
                    }
                    list.Add(view_员工所有提成记录);
                }
                return list;
            }
        }
        public void Delete_按月提成记录(long _按月提成记录ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                Rec_按月提成记录 rec_按月提成记录 = manage.Rec_按月提成记录.FirstOrDefault(r => r.按月提成记录ID == _按月提成记录ID);
                manage.Rec_按月提成记录.DeleteOnSubmit(rec_按月提成记录);
                manage.SubmitChanges();
            }
        }
        #endregion
        #region 员工某月明细提成
        //计算员工的详细提成记录
        private void _计算提成额(View_员工所有提成记录 view_员工所有提成记录, Set_员工提成设置 set_员工提成设置)
        {
            // Uses the same five rates as 计算员工提成汇总, but sets the commission on each record instead
            // of summing.
            C_提成额 提成时开卡额 = new C_提成额(set_员工提成设置.开卡提成额);
            C_提成额 提成时充值额 = new C_提成额(set_员工提成设置.充值提成);
            C_提成额 提成时充次额 = new C_提成额(set_员工提成设置.充次提成);
            C_提成额 提成时消费额 = new C_提成额(set_员工提成设置.消费提成);
            C_提成额 提成按次消费额 = new C_提成额(set_员工提成设置.按次消费提成);
            _计算每条记录提成额(提成时开卡额, view_员工所有提成记录.开卡提成记录);
            _计算每条记录提成额(提成时充值额, view_员工所有提成记录.充值提成记录);
            _计算每条记录提成额(提成时充次额, view_员工所有提成记录.充次提成记录);
            _计算每条记录提成额(提成时消费额, view_员工所有提成记录.消费提成记录);
            _计算每条记录提成额(提成按次消费额, view_员工所有提成记录.按次消费提成记录);
        }
        private void _计算每条记录提成额(C_提成额 _提成额, List<View_员工提成记录> list_view_员工提成记录)
        {
            foreach (var item in list_view_员工提成记录)
            {
                if (_提成额.是否绝对值)
                {
                    // 次数 is 1 for openings and top-ups and the quantity for consumption, so a
                    // fixed "5元" on quantity 3 gives 15, matching the monthly total that sums 数量.
                    // A percentage applies to 总金额.
                    item.提成金额 = item.次数 * _提成额.Value;
                }
                else if (_提成额.是否百分比)
                {
                    item.提成金额 = item.总金额 * _提成额.Value;
                }
                else
                {
                    item.提成金额 = 0;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Holds the whole company's records for the month, built once in Add_按月提成 and filtered per
    /// employee in 计算员工提成汇总.
    /// </summary>
    public class All_Rec_提成记录
    {
        public List<C_Rec_提成记录> List_开卡提成记录 { get; set; }

        public List<C_Rec_提成记录> List_充值提成记录 { get; set; }

        public List<C_Rec_提成记录> List_充次提成记录 { get; set; }

        public List<C_Rec_消费提成记录> List_消费提成记录 { get; set; }
    }
    public class C_Rec_提成记录
    {
        /// <summary>
        /// Nullable because it is copied from 提成员工ID.
        /// </summary>
        public long? 员工ID { get; set; }
        public decimal 金额 { get; set; }
    }
    /// <summary>
    /// The inherited 金额 holds 单价 × 数量 × 折扣, but the percentage total in _计算消费提成额 recomputes that
    /// product from these fields.
    /// </summary>
    public class C_Rec_消费提成记录 : C_Rec_提成记录
    {
        public decimal 单价 { get; set; }
        public int 数量 { get; set; }
        public decimal 折扣 { get; set; }
        public bool 是否按次消费 { get; set; }
    }
    public class C_提成额
    {
        public bool 是否绝对值 { get; set; }
        public bool 是否百分比 { get; set; }
        public decimal Value { get; set; }//是否绝对值为true时，Value为几元，否则为比例，如0.8 表示80%
        /// <summary>
        /// The last character is the unit, and the rest is the number: "5元" gives a fixed Value of
        /// 5, and "12.5%" gives 0.125. Null or blank text sets neither flag and leaves Value at 0.
        /// Text such as "元" alone leaves an empty number, so decimal.Parse throws.
        /// </summary>
        public C_提成额(string db_提成)
        {
            if (string.IsNullOrWhiteSpace(db_提成))
            {
                this.是否绝对值 = false;
                this.是否百分比 = false;
                return;
            }
            string v = db_提成.Substring(0, db_提成.Length - 1);
            string u = db_提成.Substring(db_提成.Length - 1);

            if (u == "元")
            {
                this.Value = decimal.Parse(v);
                this.是否绝对值 = true;
                this.是否百分比 = false;
                return;
            }
            else if (u == "%")
            {
                this.Value = decimal.Parse(v) / 100;
                this.是否百分比 = true;
                this.是否绝对值 = false;
                return;
            }
            else
            {
                throw new Exception("数据库存储的提成设置错误:" + db_提成);
            }
        }
    }
}
