using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.公共函数;
using Parameters.业务逻辑层._90资料.View;
using Parameters.业务逻辑层._40产品销售;
using Parameters.业务逻辑层;
using Parameters.业务逻辑层._10系统.BLL;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_会员
    {
        public IEnumerable<View_会员> Query_会员(string value, bool IsShow停用会员)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = query_Base(Db);
                var 查询 = query.Where(v => v.会员.会员名称.Contains(value.Trim()) ||
                                       v.会员.手机.Contains(value.Trim()) ||
                                       v.会员.卡号.Contains(value.Trim()) ||
                                       v.会员.输入码.Contains(value.Trim()))
                                       .Where(v => IsShow停用会员 == false ? v.会员.是否停用 == false : v.会员.是否停用 == false || v.会员.是否停用 == true);

                // Results are capped at 100 rows and materialised before the context is disposed,
                // since the query cannot run after the using block ends.
                return 查询.Take(100).ToList();
            }
        }
        public IEnumerable<View_会员> Query_会员_包含停用会员(string value)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = from hy in Db.Doc_会员
                            join lx in Db.Doc_会员类型 on hy.会员类型ID equals lx.会员类型ID
                            select new { hy, lx};
                var 查询 = from h in query.Where(v => v.lx.公司ID == context.CompanyID && v.hy.公司ID == context.CompanyID && (v.hy.会员名称.Contains(value.Trim()) ||
                                                       v.hy.手机.Contains(value.Trim()) ||
                                                       v.hy.卡号.Contains(value.Trim()) ||
                                                       v.hy.输入码.Contains(value.Trim())))
                           select new View_会员 {会员 = h.hy, 会员类型 = h.lx };
                return 查询.ToList();
            }
        }
        private IQueryable<View_会员> query_Base(RenvoTia db)
        {
            WcfContext context = new WcfContext();
            var query = from hy in db.Doc_会员
                        join lx in db.Doc_会员类型 on hy.会员类型ID equals lx.会员类型ID
                        select new { hy, lx};
            // Only the member type's company is compared here. Callers rely on the member row
            // sharing its type's company.
            var query1 = from h in query.Where(v => v.lx.公司ID == context.CompanyID)
                         select new View_会员 { 会员 = h.hy, 会员类型 = h.lx };
            return query1;
        }
        public List<View_会员> Query_会员刷卡(Doc_会员 doc)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = query_Base(Db);
                var 查询 = query.Where(v => v.会员.卡号 == doc.卡号 && v.会员.是否停用 == false);
                return 查询.ToList();
            }
        }
        public Doc_会员 Query_会员ByID(long 会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                return Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员ID && o.公司ID == context.CompanyID);
            }
        }
        public IEnumerable<View_会员剩余项目次数> Query_会员服务库存记录By会员ID(long _会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = from hy in Db.Doc_会员计次卡次数
                            join s in Db.Doc_服务项 on hy.服务项ID equals s.服务项ID
                            select new { hy, s };
                var 查询 = from h in query.Where(v => v.hy.会员ID == _会员ID &&
                                                       Db.Doc_会员.Any(m => m.会员ID == _会员ID && m.公司ID == context.CompanyID))
                           select new View_会员剩余项目次数 { Doc_服务项 = h.s, Doc_会员计次卡次数 =  h.hy };
                return 查询.ToList();
            }
        }
        public bool is_卡号重复(Doc_会员 会员, RenvoTia content)
        {
            // The card number is compared across every Doc_会员 row in this context, with no company
            // condition.
            IQueryable<Doc_会员> query = content.Doc_会员.Where(hy => hy.卡号 == 会员.卡号);
            // A member ID of 0 means a new record, so nothing is excluded. For an existing member
            // its own row is excluded, so keeping the same card number is not a duplicate.
            if (会员.会员ID != 0)
                query = query.Where(o => o.会员ID != 会员.会员ID);
            if (query.ToList().Count > 0)
                return true;
            return false;
        }
        public bool Modify_会员(Doc_会员 会员)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                if (is_卡号重复(会员, Db))
                    throw new Exception("卡号重复");
                Doc_会员 doc = Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员.会员ID && o.公司ID == context.CompanyID);
                if (doc == null)
                    throw new Exception("获取会员信息失败");
                // Values are copied onto the entity tracked by Db so that SubmitChanges writes
                // them; the passed-in object is not attached to this context.
                doc = 会员.CopyProperty<Doc_会员>(doc);
                Db.SubmitChanges();
            }
            return true;
        }
        public bool Modify_会员密码(Doc_会员 会员)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // The duplicate card check runs here too, so a password change fails with the same
                // error when another member holds this card number.
                if (is_卡号重复(会员, Db))
                    throw new Exception("卡号重复");
                Doc_会员 doc = Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员.会员ID && o.公司ID == context.CompanyID);
                if (doc == null)
                    throw new Exception("获取会员信息失败");
                doc.顾客密码 = 会员.顾客密码;
                
                Db.SubmitChanges();
            }
            return true;
        }
        public String check_会员_会员类型(Doc_会员 doc_会员)
        {
            // Defaults to also rejecting disabled members.
            return check_会员_会员类型(doc_会员, true);
        }
        public String check_会员_会员类型(Doc_会员 doc_会员, bool is_检测停用)
        {
            if (doc_会员 == null)
                return "会员对象为空";
            
            if (doc_会员.是否停用 == true)
                if (is_检测停用 == true)
                    return "该会员已停用";
            if (doc_会员.有效期截止 != null)
            {
                // Only dates are compared, so a member stays valid through the whole of the expiry
                // day.
                if (((DateTime)doc_会员.有效期截止).Date < DateTime.Now.Date)
                    return "该会员已超出有效期截止日期";
            }
            using (var Db = DBConnect.GetDbContext())
            {
                Doc_会员类型 doc_会员类型 = Db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == doc_会员.会员类型ID);
                if (doc_会员类型 == null)
                    return "会员类型对象为空";
                // A null or zero 限时月数 means the type has no month limit.
                int int_true = (doc_会员类型.限时月数 == null) ? 0 : doc_会员类型.限时月数.Value;

                if (int_true != 0)
                {
                    // With no registration date the month limit cannot be measured and is skipped.
                    if (doc_会员.登记日期 != null)
                    {
                        DateTime dt_登记日 = ((DateTime)doc_会员.登记日期).Date;
                        // Example: registered on 15 Jan with a 3-month limit, the member stays
                        // valid through 15 Apr and fails from 16 Apr.
                        if (dt_登记日.AddMonths(int_true) < DateTime.Now.Date)
                            return "该会员的会员类型超出限制月数";
                    }
                }
            }
            // An empty string means every check passed; any other value is the reason for
            // rejection.
            return "";
        }

        public byte[] Query_照片(long _会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var  当前会员 = Db.Doc_会员.FirstOrDefault(f => f.会员ID == _会员ID && f.公司ID == context.CompanyID);
                if (当前会员 == null || 当前会员.照片 == null)
                {
                    return null;
                }
                // Returns a byte array copy of the stored photo. Null means either no such member
                // in this company or no photo.
                return 当前会员.照片.ToArray();
            }
        }
    }
}
