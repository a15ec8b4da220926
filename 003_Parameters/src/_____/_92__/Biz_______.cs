namespace Parameters.业务逻辑层._92查询
{
    using System.Collections.Generic;
    using System.Linq;

    public class Biz_服务项目统计
    {
        /// <summary>
        /// Adds the new figures into matching items of the first list, in place. Items with no
        /// match are dropped. When IDs repeat, only the first match is updated.
        /// </summary>
        private void _合并服务项目统计(List<View_服务项目统计> list_服务项目统计, List<View_服务项目统计> list_服务项目统计_New)
        {
            foreach (View_服务项目统计 viiw_fwxmtj in list_服务项目统计_New)
            {
                View_服务项目统计 viiw_All = list_服务项目统计.FirstOrDefault(f => f.服务项目ID == viiw_fwxmtj.服务项目ID);
                if (viiw_All != null)
                {
                    viiw_All.消费次数 += viiw_fwxmtj.消费次数;
                    viiw_All.消费金额 += viiw_fwxmtj.消费金额;
                    viiw_All.充次数量 += viiw_fwxmtj.充次数量;
                }
            }
        }
    }
}
