/*
 * Fetches operator records from the role service and turns them into typed objects.
 * biz_Operator._取得所有操作员 opens a BizRoleServiceClient, passes the condition to Role_取得操作员列表, and
 * hands the returned DataSet to os_Operator.Mapping, which reads only the first table and fills
 * one o_Operator per row through o_Operator.Mapping. The using block disposes the client before
 * the filled list is returned.
 */
namespace Parameters
{
    using System.Data;
    using C_MainExe.WcfService;

    /// <summary>
    /// 操作员
    /// </summary>
    public class o_Operator
    {
        public int 操作员ID { get; set; }
        public string 姓名 { get; set; }
        public string 密码 { get; set; }
        public string 是否停用 { get; set; }
        public long 门店ID { get; set; }

        public void Mapping(DataRow dr)
        {
            // A DBNull or non-numeric 操作员ID throws a FormatException here.
            操作员ID = int.Parse(dr["操作员ID"].ToString());
            姓名 = dr["姓名"].ToString();
            密码 = dr["密码"].ToString();
            是否停用 = dr["是否停用"].ToString();
            // When 门店ID is DBNull the property keeps its default of 0.
            if (dr["门店ID"] != System.DBNull.Value)
            {
                门店ID = long.Parse(dr["门店ID"].ToString());
            }
        }
    }
    public class os_Operator
    {
        /// <summary>
        /// Starts empty so objs is never null, even before Mapping runs.
        /// </summary>
        public o_Operator[] objs = new o_Operator[0];

        public void Mapping(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            // Replaces any earlier array; a table with no rows yields an empty array.
            objs = new o_Operator[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Operator();
                objs[i].Mapping(dt.Rows[i]);
            }
        }
    }
    public class biz_Operator
    {
        /// <summary>
        /// 按条件取得操作员列表
        /// </summary>
        /// <param name="cond">sys_Operator 的查询条件</param>
        public static os_Operator _取得所有操作员(string cond)
        {
            os_Operator os = new os_Operator();
            using (BizRoleServiceClient client = _Config.WcfConnect.GetBizRole())
            {
                os.Mapping(client.Role_取得操作员列表(cond));
            }
            return os;
        }
    }
}
