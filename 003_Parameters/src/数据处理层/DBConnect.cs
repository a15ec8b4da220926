/*
 * Central database access: a connection string set from outside, a factory for LINQ to SQL
 * contexts that logs per calling method inside a WCF call, and three helpers that each open a
 * short-lived connection for raw SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace Parameters.数据处理层
{
    /// <summary>
    /// 数据库访问：帐套的连接字符串、LINQ to SQL 数据上下文和直接执行的SQL
    /// </summary>
    public static class DBConnect
    {
        /// <summary>
        /// 当前帐套的连接字符串，服务启动前由 SG_Manager 设置
        /// </summary>
        public static string ConnectString;

        /// <summary>
        /// 每次调用返回新的数据上下文，由调用者释放。
        /// 在WCF调用中返回 LogDataClasses，把写数据的SQL按客户端记入 log\ 下的日志文件；
        /// 在WCF调用之外（服务启动时）没有客户端，不记日志。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RenvoTia GetDbContext()
        {
            if (OperationContext.Current == null)
            {
                return new RenvoTia(ConnectString);
            }
            // Frame 1 is the method that called GetDbContext; NoInlining keeps this method as its
            // own frame so that index holds.
            MethodBase method = new System.Diagnostics.StackFrame(1).GetMethod();
            // Gives a label such as Biz_规则充次.Add_规则充次设置 for the log entry, or an empty string if
            // no method is found.
            string str_函数名 = method == null ? "" : method.DeclaringType.Name + "." + method.Name;
            return new LogDataClasses(ConnectString, new AppLog(DateTime.Now, str_函数名));
        }

        /// <summary>
        /// 执行查询，返回结果集
        /// </summary>
        public static DataSet GetDataSet(string sql)
        {
            using (SqlConnection conn = new SqlConnection(ConnectString))
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public static int ExcuteSql(string sql)
        {
            using (SqlConnection conn = new SqlConnection(ConnectString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 执行SQL，返回第一行第一列（无结果时为null）
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            using (SqlConnection conn = new SqlConnection(ConnectString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // A NULL in the first cell comes back as DBNull.Value, not null.
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
