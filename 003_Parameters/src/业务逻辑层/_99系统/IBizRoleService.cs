/*
 * Declares the WCF service contract IBizRoleService over 权限 items, 操作员 records and the links
 * between them. Several operations pass rows as Dictionary<string, object> or DataSet, so the
 * contract does not fix their fields. The two save operations report a count through an out
 * parameter, which WCF returns in the reply together with the int result.
 */
#region using

using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Parameters.数据处理层;

#endregion

namespace Parameters.业务逻辑层._99系统
{
    [ServiceContract]
    public interface IBizRoleService
    {
        #region 权限设置

        [OperationContract]
        DataSet Role_取得所有权限();
        [OperationContract]
        void Role_添加和修改权限项(Dictionary<string, object> _功能项属性列表, bool _是否新增);
        [OperationContract]
        void Role_删除权限项(int _权限ID);

        #endregion

        #region 操作员管理

        [OperationContract]
        DataSet Role_取得操作员列表(string cond);
        [OperationContract]
        Sys_Operator Query_操作员ByID(int 操作员ID);
        [OperationContract]
        void Role_添加和修改操作员(Dictionary<string, object> _操作员, int _管理权限ID, bool _是否添加);
        [OperationContract]
        void Role_是否可停用操作员(int _被停操作员ID, int _当前操作员ID, int _管理权限ID);
        [OperationContract]
        void Role_删除操作员(int _操作员ID);
        [OperationContract]
        void Role_修改操作员密码(int _操作员ID, string _新密码);

        #endregion

        #region 操作员权限管理

        [OperationContract]
        List<int> Role_取得操作员的权限列表(int _操作员ID);
        [OperationContract]
        int Role_保存用户菜单权限列表(List<int> _新权限ID列表, int _操作员ID, int _菜单管理权限项ID, out int _删除权限数量);
        [OperationContract]
        int Role_保存业务权限列表(List<int> _新权限ID列表, int _操作员ID, out int _删除权限数量);

        #endregion

        #region 权限显示坐标

        /// <summary>
        /// Takes the whole list of Param_RightPosition, so a single call carries every coordinate
        /// change.
        /// </summary>
        [OperationContract]
        void Role_批量修改菜单权限坐标(List<Param_RightPosition> _菜单权限新坐标列表);

        #endregion
    }
}
