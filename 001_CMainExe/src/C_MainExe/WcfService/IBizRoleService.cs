namespace C_MainExe.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IBizRoleService")]
    public interface IBizRoleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_取得所有权限", ReplyAction="http://tempuri.org/IBizRoleService/Role_取得所有权限Response")]
        System.Data.DataSet Role_取得所有权限();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_添加和修改权限项", ReplyAction="http://tempuri.org/IBizRoleService/Role_添加和修改权限项Response")]
        void Role_添加和修改权限项(System.Collections.Generic.Dictionary<string, object> _功能项属性列表, bool _是否新增);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_删除权限项", ReplyAction="http://tempuri.org/IBizRoleService/Role_删除权限项Response")]
        void Role_删除权限项(int _权限ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_取得操作员列表", ReplyAction="http://tempuri.org/IBizRoleService/Role_取得操作员列表Response")]
        System.Data.DataSet Role_取得操作员列表(string cond);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Query_操作员ByID", ReplyAction="http://tempuri.org/IBizRoleService/Query_操作员ByIDResponse")]
        C_MainExe.WcfService.Sys_Operator Query_操作员ByID(int 操作员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_添加和修改操作员", ReplyAction="http://tempuri.org/IBizRoleService/Role_添加和修改操作员Response")]
        void Role_添加和修改操作员(System.Collections.Generic.Dictionary<string, object> _操作员, int _管理权限ID, bool _是否添加);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_是否可停用操作员", ReplyAction="http://tempuri.org/IBizRoleService/Role_是否可停用操作员Response")]
        void Role_是否可停用操作员(int _被停操作员ID, int _当前操作员ID, int _管理权限ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_删除操作员", ReplyAction="http://tempuri.org/IBizRoleService/Role_删除操作员Response")]
        void Role_删除操作员(int _操作员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_修改操作员密码", ReplyAction="http://tempuri.org/IBizRoleService/Role_修改操作员密码Response")]
        void Role_修改操作员密码(int _操作员ID, string _新密码);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_取得操作员的权限列表", ReplyAction="http://tempuri.org/IBizRoleService/Role_取得操作员的权限列表Response")]
        System.Collections.ObjectModel.ObservableCollection<int> Role_取得操作员的权限列表(int _操作员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_保存用户菜单权限列表", ReplyAction="http://tempuri.org/IBizRoleService/Role_保存用户菜单权限列表Response")]
        int Role_保存用户菜单权限列表(out int _删除权限数量, System.Collections.ObjectModel.ObservableCollection<int> _新权限ID列表, int _操作员ID, int _菜单管理权限项ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_保存业务权限列表", ReplyAction="http://tempuri.org/IBizRoleService/Role_保存业务权限列表Response")]
        int Role_保存业务权限列表(out int _删除权限数量, System.Collections.ObjectModel.ObservableCollection<int> _新权限ID列表, int _操作员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizRoleService/Role_批量修改菜单权限坐标", ReplyAction="http://tempuri.org/IBizRoleService/Role_批量修改菜单权限坐标Response")]
        void Role_批量修改菜单权限坐标(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Param_RightPosition> _菜单权限新坐标列表);
    }
}
