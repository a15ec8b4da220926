/*
 * Groups a Doc_收支项, a Doc_门店 and a Rec_收支记录 so that one object can carry all three entities
 * together.
 */
using System.Data.Linq;
using System.Data.SqlClient;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._90资料.View
{
    public class View_收支记录
    {
        public Doc_收支项 doc_收支项
        {
            get;
            set;
        }

        public Doc_门店 doc_门店
        {
            get;
            set;
        }

        public Rec_收支记录 rec_收支记录
        {
            get;
            set;
        }
    }
}
