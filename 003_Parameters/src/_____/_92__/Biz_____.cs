using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Parameters.数据处理层;
namespace Parameters.业务逻辑层._92查询
{
    public class Biz_查询会员记录
    {
        /// <summary>
        /// 充值记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Rec_充值记录> Query_会员充值记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            // Each query opens and disposes its own context; ToList loads the rows before
            // disposal.
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Both start and end are inclusive.
                return db.Rec_充值记录.Where(r => r.会员ID == _会员ID && r.日期 >= start && r.日期 <= end).ToList();
            }
        }
        /// <summary>
        /// 充次记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<View.View_会员充次记录> Query_会员充次记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            List<View.View_会员充次记录> List;
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // This is an inner join, so visit records whose 服务项ID has no Doc_服务项 row are left
                // out.
                var v = db.Rec_充次记录.Join(db.Doc_服务项, rec => rec.服务项ID, doc => doc.服务项ID, (rec, doc) => new { rec, doc }).Where(r => r.rec.会员ID == _会员ID && r.rec.日期 >= start && r.rec.日期 <= end).Select(r => new View.View_会员充次记录 { Doc_服务项 = r.doc, Rec_充次记录 = r.rec });
                List = v.ToList();
            }
            return List;
        }
        /// <summary>
        /// 积分变动记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Rec_积分变化记录> Query_会员积分变化记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                return db.Rec_积分变化记录.Where(r => r.会员ID == _会员ID && r.日期 >= start && r.日期 <= end).ToList();
            }
        }
    }
}
