/*
 * Fetches a consumption record and its detail lines by one ID and shows them in a modal print
 * preview; nothing opens if the record is missing.
 */
using System.Collections.Generic;
using System.Linq;
using Frame;


namespace Common
{
    public static class ToPrint
    {
        public static void Pring_消费单(long 消费单ID)
        {
            C_MainExe.WcfService.View_消费单 单;
            List<C_MainExe.WcfService.View_消费明细1> 明细;
            // The query object is disposed before the dialog opens, so both reads finish first.
            using (var q = _Config.WcfConnect.GetBizQuery())
            {
                单 = q.Query_消费单ByID(消费单ID);
                明细 = q.Query_消费明细By销售单ID(消费单ID).ToList();
            }
            if (单 != null)
            {
                Frm_PrintBase f = new Frm_PrintBase("消费单.grf", "消费单", printType.prType_预览_打印);
                // The single record is wrapped in a one-item list so the list-to-table conversion
                // can also fill the report parameters.
                if (单 != null) f.FillParameters_From_DataTable(ConvertToDataTable.ToDataTable_View(new List<C_MainExe.WcfService.View_消费单> { 单 }));
                if (明细 != null) f.fill_From_DataTable(ConvertToDataTable.ToDataTable_View(明细));

                f.Is_显示工具条 = true;
                f.ShowDialog();
            }
        }
    }
}
