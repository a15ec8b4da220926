/*
 * Auto-property carrier for one consumption order with its detail lines, store and member.
 */
using Parameters.数据处理层;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Parameters.业务逻辑层._92查询.View
{
    public class View_消费单
    {
        public Rec_消费单 Rec_消费单 { get; set; }

        public List<View_消费明细> List_View_消费明细 { get; set; }

        public Doc_门店 doc_门店 { get; set; }
        public Doc_会员 doc_会员 { get; set; }
        

       
    }
}
