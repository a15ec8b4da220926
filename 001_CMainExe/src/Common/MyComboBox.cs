/*
 * A combo box that fills itself from the business-document service according to ContentType. For
 * Shop, Post and CustomerType the list is bound when the control is created, with an optional
 * blank first entry whose ID is 0. For SmallDoc, plain name strings are reloaded on every
 * drop-down using option. The allowEnter, allowDown and allowUp flags let Enter and the arrow keys
 * move focus between controls instead of acting on the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using C_MainExe.WcfService;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 下拉框内容类型
    /// </summary>
    public enum EnumContentType
    {
        none,
        SmallDoc,
        Shop,
        Post,
        CustomerType
    }

    /// <summary>
    /// 按 ContentType 从服务端取得选项的下拉框（WPF 的 MyCombox 与它相同）
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        [Category("自定义属性"), Description("是否添加一个值为0的空选项(全部)")]
        public bool Add_Space { get; set; }
        [Category("自定义属性"), Description("资料类型")]
        public EnumContentType ContentType { get; set; }
        public bool allowDown { get; set; }
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        /// <summary>
        /// SmallDoc 时的小资料类别
        /// </summary>
        public string option { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // In the designer, and for none or SmallDoc, no service call is made here; SmallDoc
            // loads in OnDropDown instead.
            if (DesignMode || ContentType == EnumContentType.none || ContentType == EnumContentType.SmallDoc) return;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                if (ContentType == EnumContentType.Shop)
                {
                    List<Doc_门店> lst = new List<Doc_门店>();
                    // The blank entry is inserted before the service rows, so it is index 0 in the
                    // bound list.
                    if (Add_Space) lst.Add(new Doc_门店() { 门店名称 = "", 门店ID = 0 });
                    lst.AddRange(client.Query_分店_By公司ID(_Config.WcfConnect.CompanyID));
                    // DisplayMember and ValueMember are set before DataSource so the binding uses
                    // them from the first item.
                    this.DisplayMember = "门店名称"; this.ValueMember = "门店ID"; this.DataSource = lst;
                }
                else if (ContentType == EnumContentType.Post)
                {
                    List<Doc_员工职务> lst = new List<Doc_员工职务>();
                    if (Add_Space) lst.Add(new Doc_员工职务() { 职务名称 = "", 职务ID = 0 });
                    lst.AddRange(client.Query员工职务_By公司ID(_Config.WcfConnect.CompanyID));
                    this.DisplayMember = "职务名称"; this.ValueMember = "职务ID"; this.DataSource = lst;
                }
                else if (ContentType == EnumContentType.CustomerType)
                {
                    List<Doc_会员类型> lst = new List<Doc_会员类型>();
                    if (Add_Space) lst.Add(new Doc_会员类型() { 类型名称 = "", 会员类型ID = 0 });
                    // Customer types are queried by ShopID, while the other two lists use
                    // CompanyID.
                    lst.AddRange(client.Query_会员类型_by门店ID(_Config.WcfConnect.ShopID));
                    this.DisplayMember = "类型名称"; this.ValueMember = "会员类型ID"; this.DataSource = lst;
                }
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            // 小资料的类别(option)在构造后才设置，所以在下拉时取得
            if (ContentType == EnumContentType.SmallDoc && !DesignMode)
            {
                // The shown text is saved here and restored after Items.Clear and the reload.
                string text = this.Text;
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
                {
                    this.Items.Clear();
                    this.Items.AddRange(client.Query_小资料(_Config.WcfConnect.CompanyID, option).Select(d => (object)d.名称).ToArray());
                }
                this.Text = text;
            }
            base.OnDropDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // 回车、上下键移动焦点（同 TextNumBox）
            if ((e.KeyCode == Keys.Enter && allowEnter) || (e.KeyCode == Keys.Down && allowDown && !this.DroppedDown))
            {
                // SelectNextControl with wrap set moves to the next tab stop in the parent,
                // wrapping from last to first; Down is ignored while the list is open, so there it
                // still moves through items.
                this.Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && allowUp && !this.DroppedDown)
            {
                this.Parent.SelectNextControl(this, false, true, true, true);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
