/*
 * Data carriers with only auto-properties and no logic. They cover a recalled consumption order
 * with its member and details, the inputs for placing a per-visit order and for saving a count
 * top-up, and employee commission rows grouped by business kind for the statistics page.
 */
using System.Collections.Generic;
using System.Windows;
using System;
using System.Runtime.Caching;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters;
using Parameters.业务逻辑层._92查询.View;

namespace Parameters.业务逻辑层._91主业务.View
{
    /// <summary>
    /// 调单的简view
    /// </summary>
    public class View_调单简
    {
        public Rec_消费单 Rec_消费单 { get; set; }
        public Doc_会员 Doc_会员 { get; set; }
    }

    /// <summary>
    /// 调单的详细view
    /// </summary>
    public class View_调单详
    {
        public List<View_消费明细> List_消费明细 { get; set; }
        public List<Doc_服务项> List_服务项 { get; set; }
        public List<Doc_员工> List_员工 { get; set; } //所有的员工
    }

    /// <summary>
    /// 按次消费下单的参数
    /// </summary>
    public class View_按次消费参数
    {

        public long 会员ID { get; set; }
        public decimal 总金额 { get; set; }         //总交易金额
        public long 员工ID { get; set; }

        public List<Rec_消费明细> List_Rec_消费明细 { get; set; }//明细
        

    }

    /// <summary>
    /// 充次保存的参数view
    /// </summary>
    public class View_充次参数
    {
        /// <summary>
        /// _提成员工ID is nullable, unlike _会员ID, so a count top-up can be saved with no commission
        /// employee.
        /// </summary>
        public long _会员ID { get; set; }
        public long? _提成员工ID { get; set; }
        public Rec_充次记录 充次记录 { get; set; }             //充次记录
        public Rec_付款记录 付款记录 { get; set; }              //付款记录
        

    }
    #region 统计页面

    public class View_员工所有提成记录
    {
        /// <summary>
        /// There are five lists of the same row type, one each for card opening, top-up, count
        /// top-up, consumption and per-visit consumption.
        /// </summary>
        public List<View_员工提成记录> 开卡提成记录 { get; set; }
        public List<View_员工提成记录> 充值提成记录 { get; set; }
        public List<View_员工提成记录> 充次提成记录 { get; set; }
        public List<View_员工提成记录> 消费提成记录 { get; set; }
        public List<View_员工提成记录> 按次消费提成记录 { get; set; }
    }

    public class View_员工提成记录
    {
        public long ID { get; set; }
        public long 会员ID { get; set; }
        public string 会员姓名 { get; set; }
        public string 操作员 { get; set; }
        public string 备注 { get; set; }
        public DateTime 日期 { get; set; }
        public bool 是否按次消费 { get; set; }
        public int 次数 { get; set; }
        public decimal 总金额 { get; set; }
        public decimal 提成金额 { get; set; }
        public decimal Temp_折扣 { get; set; }

    }

    #endregion
}
