using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;

namespace C_MainExe.WcfService
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BizRoleServiceClient : System.ServiceModel.ClientBase<C_MainExe.WcfService.IBizRoleService>, System.IDisposable, C_MainExe.WcfService.IBizRoleService
    {

        #region IDisposable 成员

        void System.IDisposable.Dispose()
        {
            try
            {
                this.Close();
            }
            catch (CommunicationException)
            {
                this.Abort();
            }
            catch (TimeoutException)
            {
                this.Abort();
            }
            catch (Exception)
            {
                this.Abort();
                throw;
            }
        }

        #endregion

        public BizRoleServiceClient()
        {
        }

        public BizRoleServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public BizRoleServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public BizRoleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public BizRoleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public System.Data.DataSet Role_取得所有权限()
        {
            return base.Channel.Role_取得所有权限();
        }

        public void Role_添加和修改权限项(System.Collections.Generic.Dictionary<string, object> _功能项属性列表, bool _是否新增)
        {
            base.Channel.Role_添加和修改权限项(_功能项属性列表, _是否新增);
        }

        public void Role_删除权限项(int _权限ID)
        {
            base.Channel.Role_删除权限项(_权限ID);
        }

        public System.Data.DataSet Role_取得操作员列表(string cond)
        {
            return base.Channel.Role_取得操作员列表(cond);
        }

        public C_MainExe.WcfService.Sys_Operator Query_操作员ByID(int 操作员ID)
        {
            return base.Channel.Query_操作员ByID(操作员ID);
        }

        public void Role_添加和修改操作员(System.Collections.Generic.Dictionary<string, object> _操作员, int _管理权限ID, bool _是否添加)
        {
            base.Channel.Role_添加和修改操作员(_操作员, _管理权限ID, _是否添加);
        }

        public void Role_是否可停用操作员(int _被停操作员ID, int _当前操作员ID, int _管理权限ID)
        {
            base.Channel.Role_是否可停用操作员(_被停操作员ID, _当前操作员ID, _管理权限ID);
        }

        public void Role_删除操作员(int _操作员ID)
        {
            base.Channel.Role_删除操作员(_操作员ID);
        }

        public void Role_修改操作员密码(int _操作员ID, string _新密码)
        {
            base.Channel.Role_修改操作员密码(_操作员ID, _新密码);
        }

        public System.Collections.ObjectModel.ObservableCollection<int> Role_取得操作员的权限列表(int _操作员ID)
        {
            return base.Channel.Role_取得操作员的权限列表(_操作员ID);
        }

        public int Role_保存用户菜单权限列表(out int _删除权限数量, System.Collections.ObjectModel.ObservableCollection<int> _新权限ID列表, int _操作员ID, int _菜单管理权限项ID)
        {
            return base.Channel.Role_保存用户菜单权限列表(out _删除权限数量, _新权限ID列表, _操作员ID, _菜单管理权限项ID);
        }

        public int Role_保存业务权限列表(out int _删除权限数量, System.Collections.ObjectModel.ObservableCollection<int> _新权限ID列表, int _操作员ID)
        {
            return base.Channel.Role_保存业务权限列表(out _删除权限数量, _新权限ID列表, _操作员ID);
        }

        public void Role_批量修改菜单权限坐标(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Param_RightPosition> _菜单权限新坐标列表)
        {
            base.Channel.Role_批量修改菜单权限坐标(_菜单权限新坐标列表);
        }
    }

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MainBusinessClient : System.ServiceModel.ClientBase<C_MainExe.WcfService.IMainBusiness>, System.IDisposable, C_MainExe.WcfService.IMainBusiness
    {

        #region IDisposable 成员

        void System.IDisposable.Dispose()
        {
            try
            {
                this.Close();
            }
            catch (CommunicationException)
            {
                this.Abort();
            }
            catch (TimeoutException)
            {
                this.Abort();
            }
            catch (Exception)
            {
                this.Abort();
                throw;
            }
        }

        #endregion

        public MainBusinessClient()
        {
        }

        public MainBusinessClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public MainBusinessClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public MainBusinessClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public MainBusinessClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public long 发卡(C_MainExe.WcfService.Doc_会员 会员, long long_提成员工ID, long long_推荐会员ID, C_MainExe.WcfService.My付款方式 工本费, C_MainExe.WcfService.My付款方式 充值金额)
        {
            return base.Channel.发卡(会员, long_提成员工ID, long_推荐会员ID, 工本费, 充值金额);
        }

        public bool 批量发卡(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员> list)
        {
            return base.Channel.批量发卡(list);
        }

        public void 停卡(long _会员ID, decimal _退款金额, string _备注)
        {
            base.Channel.停卡(_会员ID, _退款金额, _备注);
        }

        public void 启用卡(long _会员ID, decimal _金额, string _备注)
        {
            base.Channel.启用卡(_会员ID, _金额, _备注);
        }

        public long 充值收款(long 会员ID, long? 提成员工ID, long? 促销ID, C_MainExe.WcfService.My付款方式 付款方式)
        {
            return base.Channel.充值收款(会员ID, 提成员工ID, 促销ID, 付款方式);
        }

        public void 充次收款(C_MainExe.WcfService.Rec_充次记录 充次记录, C_MainExe.WcfService.My付款方式 付款方式)
        {
            base.Channel.充次收款(充次记录, 付款方式);
        }

        public void 积分兑现(long _会员ID, long _积分兑现设置ID, long _数量)
        {
            base.Channel.积分兑现(_会员ID, _积分兑现设置ID, _数量);
        }

        public void 调整积分余额(long _会员ID, decimal _增减数量, string _备注)
        {
            base.Channel.调整积分余额(_会员ID, _增减数量, _备注);
        }

        public void 调整储值余额(long _会员ID, decimal _调整数量, string _备注)
        {
            base.Channel.调整储值余额(_会员ID, _调整数量, _备注);
        }

        public long Pay_快速消费收款(long? 会员ID, C_MainExe.WcfService.My付款方式 付款方式)
        {
            return base.Channel.Pay_快速消费收款(会员ID, 付款方式);
        }

        public long Pay_按次消费(long long_会员ID, long? long_员工ID, System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费明细> list消费明细)
        {
            return base.Channel.Pay_按次消费(long_会员ID, long_员工ID, list消费明细);
        }

        public void Pay_普通消费收款(long long_消费单ID, System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录> os_付款记录, long long_促销ID)
        {
            base.Channel.Pay_普通消费收款(long_消费单ID, os_付款记录, long_促销ID);
        }

        public long Save_消费单草稿(C_MainExe.WcfService.View_消费参数 view_消费参数)
        {
            return base.Channel.Save_消费单草稿(view_消费参数);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_调单简> Query_消费单草稿列表()
        {
            return base.Channel.Query_消费单草稿列表();
        }

        public C_MainExe.WcfService.View_调单详 Query_消费单草稿(long _消费单ID)
        {
            return base.Channel.Query_消费单草稿(_消费单ID);
        }

        public void Delete_消费单草稿(long _消费单ID)
        {
            base.Channel.Delete_消费单草稿(_消费单ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费单> Query_客户欠款消费单(long _会员ID)
        {
            return base.Channel.Query_客户欠款消费单(_会员ID);
        }

        public void Pay_会员还款(System.Collections.Generic.Dictionary<long, decimal> dic_还款明细, C_MainExe.WcfService.My付款方式 付款方式)
        {
            base.Channel.Pay_会员还款(dic_还款明细, 付款方式);
        }

        public decimal 作废充值(long long_充值记录ID, string str_作废原因)
        {
            return base.Channel.作废充值(long_充值记录ID, str_作废原因);
        }

        public decimal 作废充次(long long_充次记录ID, string str_作废原因)
        {
            return base.Channel.作废充次(long_充次记录ID, str_作废原因);
        }

        public decimal 作废消费单(long long_消费单ID, string str_作废原因)
        {
            return base.Channel.作废消费单(long_消费单ID, str_作废原因);
        }

        public long Add_按月提成(int year, int month)
        {
            return base.Channel.Add_按月提成(year, month);
        }

        public C_MainExe.WcfService.View_按月提成记录 Query_按月提成记录简ByID(long _按月提成记录ID)
        {
            return base.Channel.Query_按月提成记录简ByID(_按月提成记录ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_按月提成记录> Query_按月提成记录简(int year)
        {
            return base.Channel.Query_按月提成记录简(year);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID)
        {
            return base.Channel.Query_员工提成统计记录(_按月提成记录ID, _分店ID);
        }

        public void Delete_按月提成记录(long _按月提成记录ID)
        {
            base.Channel.Delete_按月提成记录(_按月提成记录ID);
        }

        public C_MainExe.WcfService.View_员工所有提成记录 Query_提成记录By_员工_月(long long_员工ID, int year, int month)
        {
            return base.Channel.Query_提成记录By_员工_月(long_员工ID, year, month);
        }
    }

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BizQueryClient : System.ServiceModel.ClientBase<C_MainExe.WcfService.IBizQuery>, System.IDisposable, C_MainExe.WcfService.IBizQuery
    {

        #region IDisposable 成员

        void System.IDisposable.Dispose()
        {
            try
            {
                this.Close();
            }
            catch (CommunicationException)
            {
                this.Abort();
            }
            catch (TimeoutException)
            {
                this.Abort();
            }
            catch (Exception)
            {
                this.Abort();
                throw;
            }
        }

        #endregion

        public BizQueryClient()
        {
        }

        public BizQueryClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public BizQueryClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public BizQueryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public BizQueryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public System.DateTime Get_取得最早业务时间()
        {
            return base.Channel.Get_取得最早业务时间();
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_充值记录> Query_会员充值记录(long _会员ID, System.DateTime start, System.DateTime end)
        {
            return base.Channel.Query_会员充值记录(_会员ID, start, end);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员充次记录> Query_会员充次记录(long _会员ID, System.DateTime start, System.DateTime end)
        {
            return base.Channel.Query_会员充次记录(_会员ID, start, end);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_积分变化记录> Query_会员积分变化记录(long _会员ID, System.DateTime start, System.DateTime end)
        {
            return base.Channel.Query_会员积分变化记录(_会员ID, start, end);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费单> Query_会员消费记录(long _会员ID, System.DateTime start, System.DateTime end)
        {
            return base.Channel.Query_会员消费记录(_会员ID, start, end);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费单> Query_消费记录查询(System.DateTime start, System.DateTime end, string str_票号)
        {
            return base.Channel.Query_消费记录查询(start, end, str_票号);
        }

        public C_MainExe.WcfService.View_消费单 Query_消费单ByID(long 消费单ID)
        {
            return base.Channel.Query_消费单ByID(消费单ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细1> Query_消费明细By销售单ID(long 消费单ID)
        {
            return base.Channel.Query_消费明细By销售单ID(消费单ID);
        }

        public System.Data.DataTable Query_收入统计结果(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID)
        {
            return base.Channel.Query_收入统计结果(_起始日期, _结束日期, enum_统计周期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_新会员统计> Query_新会员统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID)
        {
            return base.Channel.Query_新会员统计(_起始日期, _结束日期, enum_统计周期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员消费统计> Query_会员消费统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID)
        {
            return base.Channel.Query_会员消费统计(_起始日期, _结束日期, enum_统计周期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工统计> Query_员工统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID)
        {
            return base.Channel.Query_员工统计(_起始日期, _结束日期, enum_统计周期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项目统计> Query_服务项目统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, System.Collections.ObjectModel.ObservableCollection<long> list_服务分类ID, long _门店ID)
        {
            return base.Channel.Query_服务项目统计(_起始日期, _结束日期, enum_统计周期, list_服务分类ID, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务> Query_卡业务(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID)
        {
            return base.Channel.Query_卡业务(_起始日期, _结束日期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_日月报表_收费> Query_收费(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID)
        {
            return base.Channel.Query_收费(_起始日期, _结束日期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工工作量> Query_员工工作量(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID)
        {
            return base.Channel.Query_员工工作量(_起始日期, _结束日期, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_卡记录> Query_卡业务记录_开卡记录查询(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_开卡记录状态 enum_开卡记录状态, long _门店ID)
        {
            return base.Channel.Query_卡业务记录_开卡记录查询(_起始日期, _结束日期, enum_开卡记录状态, _门店ID);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_充值记录> Query_卡业务记录_充值记录查询(C_MainExe.WcfService.View_卡业务记录_充值记录 view, C_MainExe.WcfService.Enum_充值类型 enum_充值类型)
        {
            return base.Channel.Query_卡业务记录_充值记录查询(view, enum_充值类型);
        }

        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_充次记录> Query_卡业务记录_充次记录查询(C_MainExe.WcfService.View_卡业务记录_充次记录 view, C_MainExe.WcfService.Enum_充次类型 enum_充次类型)
        {
            return base.Channel.Query_卡业务记录_充次记录查询(view, enum_充次类型);
        }
    }
}
