/*
 * Loads a company's branches and member types through the WCF document client and exposes them,
 * with a branch-filtered view and a count text, as bindable properties. Load must run before any
 * command, because filtering and every edit work on All_会员类型, which only Load fills. Each add,
 * modify or delete calls the service, patches All_会员类型 in place rather than reloading, then
 * refilters for the selected branch and recounts.
 */
using C_MainExe.WcfService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using _Config;
namespace C_MainExe
{
    public class Frm_会员类型_Model : WpfControl.ModelBase
    {
        #region Model
        private ObservableCollection<Doc_门店> _list_门店;
         public ObservableCollection<Doc_门店> List_门店
         {
             get { return _list_门店; }
             set { _list_门店 = value; RaisePropertyChange("List_门店"); }
         }
        private Doc_门店 _当前选中门店;

         public Doc_门店 当前选中门店
         {
             get { return _当前选中门店; }
             set { _当前选中门店 = value; RaisePropertyChange("当前选中门店"); }
         }

         /// <summary>
         /// Full, unfiltered set of the company's member types, the only list the commands edit.
         /// </summary>
         private ObservableCollection<Doc_会员类型> all_会员类型;

         public ObservableCollection<Doc_会员类型> All_会员类型
         {
             get { return all_会员类型; }
             set { all_会员类型 = value; RaisePropertyChange("All_会员类型"); }
         }
        /// <summary>
        /// View rebuilt from All_会员类型 by Cmd_选择不同分店 on every change, so edits made directly here
        /// would be lost.
        /// </summary>
        private ObservableCollection<Doc_会员类型> list_会员类型;

        public ObservableCollection<Doc_会员类型> List_会员类型
        {
            get { return list_会员类型; }
            set { list_会员类型 = value; RaisePropertyChange("List_会员类型"); }
        }
		
		private Doc_会员类型 _当前编辑项;

        public Doc_会员类型 当前编辑项
        {
            get { return _当前编辑项; }
            set { _当前编辑项 = value; RaisePropertyChange("当前编辑项"); }
        }
		
		private string _合计;

        public string 合计
        {
            get { return _合计; }
            set
            {
                _合计 = value;
                RaisePropertyChange("合计");
            }
        }
        /// <summary>
        /// Counts the filtered list, not the full one, so with 3 types shown the text becomes 共3个.
        /// </summary>
        public void set合计()
        {
            this.合计 = "共" + List_会员类型.Count.ToString() + "个";
        }
        #endregion

        #region Load
        public void Load()
        {
            using (var client = WcfConnect.GetBizDoc())
            {
                List_门店 = client.Query_分店_By公司ID(WcfConnect.CompanyID);
                // The selection is picked before the "所有门店" entry is inserted, so it can only
                // match a real branch; if none matches it stays null and the filtered list comes
                // out empty.
                当前选中门店 = List_门店.FirstOrDefault(m => m.门店ID == WcfConnect.ShopID);
                
                Doc_门店 a = new Doc_门店();
                a.门店名称 = "所有门店";
                List_门店.Insert(0,a);

                All_会员类型 = client.Query_会员类型_by公司ID(WcfConnect.CompanyID);

            }
            // Refiltering runs after the client is disposed, using only the already loaded lists.
            this.Cmd_选择不同分店();
            set合计();
        }
        #endregion

        #region command
        /// <summary>
        /// 选择不同分店
        /// </summary>
        public void Cmd_选择不同分店()
        {
            if (当前选中门店 == null) { List_会员类型 = new ObservableCollection<Doc_会员类型>(); return; }
            // Keeps only types whose 门店ID equals the selected branch's; the inserted "所有门店" entry
            // (门店ID 0) shows every type.
            List_会员类型 = new ObservableCollection<Doc_会员类型>(All_会员类型.Where(h => 当前选中门店.门店ID == 0 || h.门店ID == 当前选中门店.门店ID));
        }
        /// <summary>
        /// 添加会员类型
        /// </summary>
        public void Cmd_添加会员类型()
        {
            using (var client = WcfConnect.GetBizDoc())
            {
                // The server-assigned ID is stored on the item so later modify and delete calls
                // can find it.
                当前编辑项.会员类型ID = client.Add_会员类型(当前编辑项);
                All_会员类型.Add(当前编辑项);
            }
            this.Cmd_选择不同分店();
            set合计();
        }


        /// <summary>
        /// 修改修改会员类型
        /// </summary>
        public void Cmd_修改会员类型()
        {
            using (var client = WcfConnect.GetBizDoc())
            {
                client.Modify_会员类型(当前编辑项);
                var a = All_会员类型.FirstOrDefault(s => s.会员类型ID == 当前编辑项.会员类型ID);
                // Replacing at the same index keeps the edited type's position in the list.
                int i = All_会员类型.IndexOf(a);
                All_会员类型.RemoveAt(i);
                All_会员类型.Insert(i, 当前编辑项);
            }
            this.Cmd_选择不同分店();
            set合计();
        }

        /// <summary>
        /// 删除会员类型
        /// </summary>
        public void Cmd_删除会员类型(Doc_会员类型 _会员类型)
        {
            using (var client = WcfConnect.GetBizDoc())
            {
                client.Delete_会员类型(_会员类型.会员类型ID);
                // Removes the given instance from the full list.
                All_会员类型.Remove(_会员类型);
            }
            this.Cmd_选择不同分店();
            set合计();
        }
        #endregion
    }
}
