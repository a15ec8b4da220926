using System.Windows;
using System.Runtime.Caching;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters;
using System.ServiceModel;
using System.ServiceModel.Web;
using Parameters.业务逻辑层._91主业务;
using Parameters.业务逻辑层._92查询.View;


namespace Parameters.业务逻辑层._92查询
{
    public class Biz_卡业务记录
    {
    }

    #region 卡业务记录View

    /// <summary>
    /// A row for the card-opening view, with the source record plus display fields.
    /// </summary>
    public class View_卡业务记录_卡记录
    {
        public Rec_开卡记录 Rec_开卡记录 { get; set; }
        /// <summary>
        /// The lookup fields are flattened to strings for display, unlike the recharge views, which
        /// carry whole entities.
        /// </summary>
        public string 推荐会员 { get; set; }            //查询
        public string 提成员工 { get; set; }            //查询
        public string 门店 { get; set; }                //查询
        public string 会员类型 { get; set; }            //查询
        public string 会员名称 { get; set; }      
        public decimal 退卡退款金额 { get; set; }
    }


    /// <summary>
    /// A recharge row, carrying the linked member, shop and commission-earning staff entities.
    /// </summary>
    public class View_卡业务记录_充值记录
    {
        public Rec_充值记录 Rec_充值记录 { get; set; }
        public Doc_会员 会员 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Doc_员工 提成员工 { get; set; }
    }

    /// <summary>
    /// A visit-package top-up row; it also carries the service item the visits are for.
    /// </summary>
    public class View_卡业务记录_充次记录
    {
        public Rec_充次记录 Rec_充次记录 { get; set; }
        public Doc_会员 会员 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Doc_服务项 服务项 { get; set; }
        public Doc_员工 提成员工 { get; set; }

    }
    #endregion
}
