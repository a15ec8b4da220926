using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Parameters.数据处理层;
using Parameters.业务逻辑层._91主业务.View;

//业务层只能访问数据处理层，trans处理层只能访问数据处理层，数据处理层bll在业务逻辑模块里
//view层与业务层，表示层都有交互
namespace Parameters.业务逻辑层._91主业务
{
    /// <summary>
    /// Computes staff commissions from fixed-amount or percentage settings and reads, lists and
    /// deletes monthly commission records.
    /// </summary>
    public class Biz_提成
    {
        #region Actions
        //计算某员工的所有提成汇总结果
        private void 计算员工提成汇总(All_Rec_提成记录 all, View_员工提成统计记录 c_Row_提成记录)
        {
            // Each setting string is parsed here, so a value not ending in "元" or "%" throws
            // before any total is computed.
            C_提成额 提成时开卡额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).开卡提成额);
            C_提成额 提成时充值额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).充值提成);
            C_提成额 提成时充次额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).充次提成);
            C_提成额 提成时消费额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).消费提成);
            C_提成额 提成按次消费额 = new C_提成额(((Set_员工提成设置)c_Row_提成记录.Set_员工提成设置).按次消费提成);
            List<C_Rec_提成记录> list_开卡提成记录 = all.List_开卡提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.开卡提成额 = _计算提成额(提成时开卡额, list_开卡提成记录);
            List<C_Rec_提成记录> list_充值提成记录 = all.List_充值提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.充值提成额 = _计算提成额(提成时充值额, list_充值提成记录);
            List<C_Rec_提成记录> list_充次提成记录 = all.List_充次提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID).ToList();
            c_Row_提成记录.充次提成额 = _计算提成额(提成时充次额, list_充次提成记录);
            // Consumption records are split by 是否按次消费, so each record counts toward exactly one of
            // the two consumption totals.
            List<C_Rec_消费提成记录> list_消费提成记录 = all.List_消费提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID && r.是否按次消费 == false).ToList();
            c_Row_提成记录.消费提成额 = _计算消费提成额(提成时消费额, list_消费提成记录);
            List<C_Rec_消费提成记录> list_按次消费提成记录 = all.List_消费提成记录.Where(r => r.员工ID == c_Row_提成记录.员工ID && r.是否按次消费).ToList();
            c_Row_提成记录.按次消费提成额 = _计算消费提成额(提成按次消费额, list_按次消费提成记录);
        }
        //计算统计数
        private decimal _计算提成额(C_提成额 _提成额, List<C_Rec_提成记录> list_提成记录)
        {
            // A fixed amount pays per record: 3 openings at "5元" give 3 * 5 = 15.
            if (_提成额.是否绝对值)
            {
                return list_提成记录.Count() * _提成额.Value;
            }
            else if (_提成额.是否百分比)
            {
                // A percentage pays on the summed amount: 200 + 300 at "10%" gives 500 * 0.1 = 50.
                return list_提成记录.Sum(r => r.金额) * _提成额.Value;
            }
            else
            {
                // An empty setting means no commission, and the result is 0 whatever the records
                // hold.
                return 0;
            }
        }
        //计算统计数
        private decimal _计算消费提成额(C_提成额 _提成额, List<C_Rec_消费提成记录> list_提成记录)
        {
            if (_提成额.是否绝对值)
            {
                // For consumption the fixed amount is paid per unit, so records of 2 and 3 units
                // at "4元" give 5 * 4 = 20.
                return list_提成记录.Sum(r => r.数量) * _提成额.Value;
            }
            else if (_提成额.是否百分比)
            {
                // A percentage applies to the discounted line value: 单价 50, 数量 2, 折扣 0.8 at "10%"
                // gives 80 * 0.1 = 8.
                return list_提成记录.Sum(r => r.单价 * r.数量 * r.折扣) * _提成额.Value;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region 补充业务:按月统计提成记录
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
                // Returns null when no record has this ID.
                return q.FirstOrDefault();
            }
        }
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
                // A year with no records gives an empty list.
                return q.ToList();
            }
        }
        public List<View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                Rec_按月提成记录 按月提成记录 = manage.Rec_按月提成记录.FirstOrDefault(r => r.按月提成记录ID == _按月提成记录ID);
                // Empty segments from the split, such as one after a trailing separator, are
                // skipped in the loop below.
                string[] _strs = 按月提成记录.当月统计结果.Split(new string[] { View_员工提成统计记录._提成记录分割符 }, StringSplitOptions.None);

                IQueryable<long> q_员工ID = from y in manage.Doc_员工
                                            where y.门店ID == _分店ID
                                            select y.员工ID;
                var listID = q_员工ID.ToList();
                // A branch with no employees is treated as an error rather than returning an empty
                // list.
                if (q_员工ID == null || q_员工ID.Count() < 1)
                {
                    throw new Exception("当前门店未包含任何员工");
                }
                List<View_员工提成统计记录> list = new List<View_员工提成统计记录>();
                foreach (string _Prototype_员工所有提成记录 in _strs)
                {
                    if (_Prototype_员工所有提成记录 == "" )
                        continue;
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
                // A record with this ID must exist, because FirstOrDefault yields null when none
                // matches.
                manage.Rec_按月提成记录.DeleteOnSubmit(rec_按月提成记录);
                manage.SubmitChanges();
            }
        }
        #endregion
        #region 废弃代码
        //计算员工的详细提成记录
        private void _计算提成额(View_员工所有提成记录 view_员工所有提成记录, Set_员工提成设置 set_员工提成设置)
        {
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
                    // Fixed amount times the count of times.
                    item.提成金额 = item.次数 * _提成额.Value;
                }
                else if (_提成额.是否百分比)
                {
                    // Percentage applied to the total amount.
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
    /// Holds one period's raw commission records by kind, and the four consumption modes share one
    /// list.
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
        /// Nullable, so records with no employee never match any employee's filter.
        /// </summary>
        public long? 员工ID { get; set; }
        public decimal 金额 { get; set; }
    }
    public class C_Rec_消费提成记录 : C_Rec_提成记录
    {
        public decimal 单价 { get; set; }
        public int 数量 { get; set; }
        public decimal 折扣 { get; set; }
        public bool 是否按次消费 { get; set; }
    }
    /// <summary>
    /// Parses a setting string in which the last character is the unit and the rest is the number.
    /// </summary>
    public class C_提成额
    {
        public bool 是否绝对值 { get; set; }
        public bool 是否百分比 { get; set; }
        public decimal Value { get; set; }//是否绝对值为true时，Value为几元，否则为比例，如0.8 表示80%
        /// <summary>
        /// Both flags stay false for a blank string, which means no commission.
        /// </summary>
        public C_提成额(string db_提成)
        {
            if (string.IsNullOrWhiteSpace(db_提成))
            {
                this.是否绝对值 = false;
                this.是否百分比 = false;
                return;
            }
            // A single-character string leaves v empty, so decimal.Parse throws for "元" or "%".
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
                // "80%" is stored as 0.8, so callers multiply by Value directly.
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
