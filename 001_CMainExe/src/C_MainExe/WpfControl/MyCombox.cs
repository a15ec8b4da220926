/*
 * Fills a WPF ComboBox from the business-document service when the control loads, and MyComboxType
 * decides the data source, the value path and the display path. The constructor hooks Loaded,
 * which calls BindingItems and then, if Is_默认选择 is set, selects index 0, so MyComboxType and
 * Is_显示全部 must be set before the control loads. Each service-backed kind builds a fresh list,
 * which can start with a "(全部)" entry whose ID is 0, and assigns it as ItemsSource. The 性别 kind
 * adds fixed strings to Items instead.
 */
using C_MainExe.WcfService;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
namespace C_MainExe.WpfControl {
public class MyCombox : ComboBox {
    private MyComboxType myComboxType;
    private bool is_显示全部;
    private bool is_默认选择;
    [Category("自定义属性"),Description("资料类型")]
    public MyComboxType MyComboxType {
        get {
            return myComboxType;
        }
        set {
            myComboxType = value;
        }
    }
    [Description("是否显示全部选项"), Category("自定义属性")]
    public bool Is_显示全部 {
        get {
            return is_显示全部;
        }
        set {
            is_显示全部 = value;
        }
    }
    [Description("是否默认选择第一个"), Category("自定义属性")]
    public bool Is_默认选择 {
        get {
            return is_默认选择;
        }
        set {
            is_默认选择 = value;
        }
    }
    public MyCombox() {
        this.Loaded += new RoutedEventHandler(comboBox1_Loaded);
    }

    /// <summary>
    /// Loaded can fire again when the control re-enters the visual tree, so BindingItems must
    /// tolerate repeated calls. When the "(全部)" entry is enabled, index 0 selects it rather than a
    /// real record.
    /// </summary>
    void comboBox1_Loaded(object sender, RoutedEventArgs e) {
        BindingItems();
        if (is_默认选择) {
            this.SelectedIndex = 0;
        }
    }
    public void BindingItems() {
        // The 无 kind returns before any branch runs, so the control keeps whatever items it
        // already has.
        if (MyComboxType == MyComboxType.无)
            return;
        #region 门店
        if (this.MyComboxType == MyComboxType.门店) {
            this.SelectedValuePath = "门店ID";
            this.DisplayMemberPath = "门店名称";
            List<Doc_门店> lst = new List<Doc_门店>();
            if (Is_显示全部) {
                lst.Add(new Doc_门店() {
                    门店名称 = "(全部)",
                    门店ID = 0
                });
            }
            // ItemsSource is assigned only after the service call returns. If the call throws, the
            // exception is caught and ignored and the previous ItemsSource stays, so a list
            // holding only "(全部)" is never shown.
            try {
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc()) {
                    lst.AddRange(client.Query_分店_By公司ID(_Config.WcfConnect.CompanyID).ToList());
                }
                this.ItemsSource = lst;
            } catch {
            }
        }
        #endregion

        if (this.MyComboxType == MyComboxType.员工职务) {
            this.SelectedValuePath = "职务ID";
            this.DisplayMemberPath = "职务名称";
            List<Doc_员工职务> lst = new List<Doc_员工职务>();
            if (Is_显示全部) {
                lst.Add(new Doc_员工职务() {
                    职务名称 = "(全部)",
                    职务ID = 0
                });
            }
            try {
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc()) {
                    lst.AddRange(client.Query员工职务_By公司ID(_Config.WcfConnect.CompanyID).ToList());
                }
                this.ItemsSource = lst;
            } catch {
            }
        }
        #region 会员类型
        if (this.MyComboxType == MyComboxType.会员类型) {
            this.SelectedValuePath = "会员类型ID";
            this.DisplayMemberPath = "类型名称";
            List<Doc_会员类型> lst = new List<Doc_会员类型>();
            if (Is_显示全部) {
                lst.Add(new Doc_会员类型() {
                    类型名称 = "(全部)",
                    会员类型ID = 0
                });
            }
            try {
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc()) {
                    // Member types are filtered by the shop ID, while the store and job-title
                    // lists use the company ID.
                    lst.AddRange(client.Query_会员类型_by门店ID(_Config.WcfConnect.ShopID));
                }
                this.ItemsSource = lst;
            } catch {
            }
        }
        #endregion
        #region 性别
        // This kind fills Items directly rather than ItemsSource. The check for "男" keeps a
        // repeated Loaded from appending a second copy of the options.
        if (MyComboxType==MyComboxType.性别 && !this.Items.Contains("男")) {
            if (Is_显示全部) {
                this.Items.Add("(全部)");
            }
            this.Items.Add("男");
            this.Items.Add("女");
        }
        #endregion
        #region 充值规则
        if(myComboxType == MyComboxType.充值规则) {
            // The dotted paths read through the nested 规则充次设置 object of each view item. This kind
            // never adds a "(全部)" entry, whatever Is_显示全部 says.
            this.SelectedValuePath = "规则充次设置.规则充次ID";
            this.DisplayMemberPath = "规则充次设置.备注";
            List<View_规则充次设置> lst = new List<View_规则充次设置>();
            try {
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc()) {
                    lst.AddRange(client.Query_规则充次设置());
                }
                this.ItemsSource = lst;
            } catch {
            }
        }
        #endregion


    }
}
}
