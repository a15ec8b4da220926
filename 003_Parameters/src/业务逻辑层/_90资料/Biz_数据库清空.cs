/*
 * Company-scoped maintenance: one method deletes the chosen basic-data tables, the other zeroes
 * member balances and points and removes counted-card rows. Both scope every statement by the
 * caller's company ID and run them in one transaction that commits only if each statement
 * succeeds.
 */
using Parameters.数据处理层;
using Parameters.Wcf接口;

namespace Parameters.业务逻辑层._90资料
{
    /// <summary>
    /// 管理工具：清空本公司的基础资料表，清空会员余额、积分、会员卡计次次数
    /// </summary>
    public class Biz_数据库清空
    {
        /// <summary>
        /// Shared by both methods; it finds members through doc_会员, so it must run before the
        /// member rows themselves are deleted.
        /// </summary>
        private const string sql_会员计次卡次数 = "DELETE FROM [dbo].[doc_会员计次卡次数] WHERE [会员ID] IN (SELECT [会员ID] FROM [dbo].[doc_会员] WHERE [公司ID] = {0})";

        public void do_清空数据库表(bool isDelete_会员, bool isDelete_会员类型, bool isDelete_员工,
            bool isDelete_员工职务, bool isDelete_门店, bool isDelete_服务项, bool isDelete_服务类型, bool isDelete_小资料, bool isDelete_收支项)
        {
            WcfContext context = new WcfContext();
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                db.Connection.Open();
                // Assigning the transaction to the context makes each ExecuteCommand below join
                // it; without this the commands would not be part of the commit or rollback.
                db.Transaction = db.Connection.BeginTransaction();
                // Rows that point at another chosen table go first: counts before members, staff
                // before shops, items before types.
                if (isDelete_会员)
                {
                    // ExecuteCommand turns {0} into a SQL parameter holding the company ID.
                    db.ExecuteCommand(sql_会员计次卡次数, context.CompanyID);
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_会员] WHERE [公司ID] = {0}", context.CompanyID);
                }
                if (isDelete_会员类型)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_会员类型] WHERE [公司ID] = {0}", context.CompanyID);
                // Staff are matched through their shops' company, so this must run before the shop
                // delete or the subquery finds nothing.
                if (isDelete_员工)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_员工] WHERE [门店ID] IN (SELECT [门店ID] FROM [dbo].[doc_门店] WHERE [公司ID] = {0})", context.CompanyID);
                if (isDelete_员工职务)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_员工职务] WHERE [公司ID] = {0}", context.CompanyID);
                if (isDelete_服务项)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_服务项] WHERE [服务类型ID] IN (SELECT [服务类型ID] FROM [dbo].[doc_服务类型] WHERE [公司ID] = {0})", context.CompanyID);
                if (isDelete_服务类型)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_服务类型] WHERE [公司ID] = {0}", context.CompanyID);
                if (isDelete_小资料)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_小资料] WHERE [公司ID] = {0}", context.CompanyID);
                if (isDelete_收支项)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_收支项] WHERE [公司ID] = {0}", context.CompanyID);
                if (isDelete_门店)
                    db.ExecuteCommand("DELETE FROM [dbo].[doc_门店] WHERE [公司ID] = {0}", context.CompanyID);
                db.Transaction.Commit();
            }
            catch
            {
                // Transaction stays null when Open or BeginTransaction threw, so there is nothing
                // to roll back; throw; keeps the original stack.
                if (db.Transaction != null)
                    db.Transaction.Rollback();
                throw;
            }
            finally
            {
                // Disposing the context closes the connection it opened.
                db.Dispose();
            }
        }

        /// <summary>
        /// 管理工具。清空会员余额、积分、会员卡计次次数
        /// </summary>
        public void do_清空会员金额_积分_会员卡计次次数()
        {
            WcfContext context = new WcfContext();
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                // Balances, points, lifetime points and debt are zeroed in place; the member rows
                // stay.
                db.ExecuteCommand("UPDATE [dbo].[doc_会员] SET [储值额] = 0, [积分] = 0, [累计积分] = 0, [欠款额] = 0 WHERE [公司ID] = {0}", context.CompanyID);
                // Counted-card rows are deleted rather than zeroed.
                db.ExecuteCommand(sql_会员计次卡次数, context.CompanyID);
                db.Transaction.Commit();
            }
            catch
            {
                if (db.Transaction != null)
                    db.Transaction.Rollback();
                throw;
            }
            finally
            {
                db.Dispose();
            }
        }
    }
}
