/*
 * Pairs a Rec_消费明细 with a Doc_服务项 so that one object carries both records together.
 */
using System.Data.Linq;
using System.Data.SqlClient;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._92查询.View
{
    public class View_消费明细
    {
        public Rec_消费明细 Rec_消费明细
        {
            get;
            set;
        }
        public Doc_服务项 Doc_服务项
        {
            get;
            set;
        }

    }
}
