/*
 * A WPF view model for monthly commission statistics. It loads the company's shops and a year's
 * monthly commission records through WCF clients, lets the user step between years, drill into
 * per-employee totals for one month at the selected shop, and then into one employee's detailed
 * records. Each property setter raises a change notification so that bound views refresh. Load
 * must run first, because it sets the selected shop and the year that later commands read. Adding
 * or deleting a monthly statistic updates the service first and then the local list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using C_MainExe.WpfControl;
using _Config;
using C_MainExe.WcfService;
using System.Windows;

namespace C_MainExe.主业务
{
    public class Frm_计算提成_Model : ModelBase
    {
        private ObservableCollection<Doc_门店> list_门店;

        public ObservableCollection<Doc_门店> List_门店
        {
            get { return list_门店; }
            set { list_门店 = value; RaisePropertyChange("List_门店"); }
        }

        /// <summary>
        /// Shop whose ID filters the per-employee totals query; Load picks it by matching the
        /// connection's shop ID, so it is null when no listed shop matches.
        /// </summary>
        private Doc_门店 _当前选中门店;

        public Doc_门店 当前选中门店
        {
            get { return _当前选中门店; }
            set { _当前选中门店 = value; RaisePropertyChange("当前选中门店"); }
        }

        

        private int _当前年;

        public int 当前年
        {
            get { return _当前年; }
            set { _当前年 = value; RaisePropertyChange("当前年"); }
        }

        private ObservableCollection<View_按月提成记录> list_按月提成记录;

        public ObservableCollection<View_按月提成记录> List_按月提成记录
        {
            get { return list_按月提成记录; }
            set { list_按月提成记录 = value; RaisePropertyChange("List_按月提成记录"); }
        }

        private ObservableCollection<View_员工提成统计记录> list_员工提成统计记录;

        public ObservableCollection<View_员工提成统计记录> List_员工提成统计记录
        {
            get { return list_员工提成统计记录; }
            set { list_员工提成统计记录 = value; RaisePropertyChange("List_员工提成统计记录"); }
        }

        private ObservableCollection<View_员工提成记录> list_开卡提成记录;

        public ObservableCollection<View_员工提成记录> List_开卡提成记录
        {
            get { return list_开卡提成记录; }
            set { list_开卡提成记录 = value; RaisePropertyChange("List_开卡提成记录"); }
        }
        private ObservableCollection<View_员工提成记录> list_充值提成记录;

        public ObservableCollection<View_员工提成记录> List_充值提成记录
        {
            get { return list_充值提成记录; }
            set { list_充值提成记录 = value; RaisePropertyChange("List_充值提成记录"); }
        }
        private ObservableCollection<View_员工提成记录> list_充次提成记录;

        public ObservableCollection<View_员工提成记录> List_充次提成记录
        {
            get { return list_充次提成记录; }
            set { list_充次提成记录 = value; RaisePropertyChange("List_充次提成记录"); }
        }
        private ObservableCollection<View_员工提成记录> list_消费提成记录;

        public ObservableCollection<View_员工提成记录> List_消费提成记录
        {
            get { return list_消费提成记录; }
            set { list_消费提成记录 = value; RaisePropertyChange("List_消费提成记录"); }
        }
        private ObservableCollection<View_员工提成记录> list_按次消费提成记录;

        public ObservableCollection<View_员工提成记录> List_按次消费提成记录
        {
            get { return list_按次消费提成记录; }
            set { list_按次消费提成记录 = value; RaisePropertyChange("List_按次消费提成记录"); }
        }

        /// <summary>
        /// Text summary built by Cmd_查看某分店某月提成统计记录 from the five category totals.
        /// </summary>
        private string _合计;

        public string 合计
        {
            get { return _合计; }
            set { _合计 = value; RaisePropertyChange("合计"); }
        }

        #region 命令执行

        public void Load()
        {
            using (BizDocClient client = WcfConnect.GetBizDoc())
            {
                this.List_门店 = client.Query_分店_By公司ID(WcfConnect.CompanyID);
                // FirstOrDefault returns null, not an exception, when the current shop ID is
                // absent from the list.
                this.当前选中门店 = List_门店.FirstOrDefault(m => m.门店ID == WcfConnect.ShopID);
            }
            // Writes the backing field, so no notification fires here; Cmd_更换年(0) then reloads
            // this same year and raises the notification through the property.
            this._当前年 = DateTime.Now.Year;
            Cmd_更换年(0);
        }


        public void Cmd_更换年(int _增加年数)
        {
            // Example: with 当前年 at 2023 and an argument of -1, year 2022 is queried. 当前年 changes
            // only after the query returns, so a failed call leaves the displayed year as it was.
            int i = 当前年 + _增加年数;
            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                this.List_按月提成记录 = client.Query_按月提成记录简(i);
                this.当前年 = i;
            }
        }


        public void Cmd_查看某分店某月提成统计记录(long _按月提成记录ID)
        {
            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                List_员工提成统计记录 = client.Query_员工提成统计记录(_按月提成记录ID,
                    当前选中门店.门店ID);
            }
            // Each category is summed over all employee rows, and an empty list gives zero. The
            // total adds the unrounded sums, so rounded parts may not add up to it: two categories
            // of 0.004 each show 0 but give a total of 0.01.
            decimal d1 = List_员工提成统计记录.Sum(r => r.开卡提成额);
            decimal d2 = List_员工提成统计记录.Sum(r => r.充值提成额);
            decimal d3 = List_员工提成统计记录.Sum(r => r.充次提成额);
            decimal d4 = List_员工提成统计记录.Sum(r => r.消费提成额);
            decimal d5 = List_员工提成统计记录.Sum(r => r.按次消费提成额);
            decimal d_total = d1 + d2 + d3 + d4 + d5;
            this.合计 = "开卡合计:" + Math.Round(d1, 2) + "元,充值合计:" + Math.Round(d2, 2)
                + "元,充次合计:" + Math.Round(d3, 2) + "元,消费合计:" + Math.Round(d4, 2) + "元,按次消费合计:"
                + Math.Round(d5, 2) + "元,总合计：" + Math.Round(d_total, 2) + "元";
        }

        /// <summary>
        /// Year and month come from the caller, not from item. All five detail lists are replaced
        /// from a single service reply.
        /// </summary>
        public void Cmd_查看某员工某月明细记录(View_员工提成统计记录 item,int year,int month)
        {
            using (MainBusinessClient client=WcfConnect.GetMainBusiness ())
            {
                View_员工所有提成记录 items = client.Query_提成记录By_员工_月(item.员工ID, year, month);
                this.List_开卡提成记录 = items.开卡提成记录;
                this.List_充值提成记录 = items.充值提成记录;
                this.List_充次提成记录 = items.充次提成记录;
                this.List_消费提成记录 = items.消费提成记录;
                this.List_按次消费提成记录 = items.按次消费提成记录;
            }
        }

        public void Cmd_添加统计(int year,int month)
        {
            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                // The service creates the month's statistic and returns its ID. The summary row is
                // then fetched by that ID and appended to the list that is currently loaded.
                long id = client.Add_按月提成(year, month);
                View_按月提成记录 item = client.Query_按月提成记录简ByID(id);
                List_按月提成记录.Add(item);
            }
        }

        public void Cmd_删除统计(View_按月提成记录 item)
        {
            // Only the last entry in the loaded list can be deleted. Last throws
            // InvalidOperationException when the list is empty.
            if (item!= List_按月提成记录.Last())
            {
                throw new Exception("只能删除最近一个月的提成记录!");
            }
            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                client.Delete_按月提成记录(item.按月提成记录ID);
            }
            // The row is removed locally only after the service call returns. All drill-down lists
            // are then reset so that no rows from the deleted month stay on screen.
            List_按月提成记录.Remove(item);
            List_员工提成统计记录 = new ObservableCollection<View_员工提成统计记录>();
            List_开卡提成记录 = new ObservableCollection<View_员工提成记录>();
            List_充值提成记录 = new ObservableCollection<View_员工提成记录>();
            List_充次提成记录 = new ObservableCollection<View_员工提成记录>();
            List_消费提成记录 = new ObservableCollection<View_员工提成记录>();
            List_按次消费提成记录 = new ObservableCollection<View_员工提成记录>();
        }
        #endregion
    }
}
