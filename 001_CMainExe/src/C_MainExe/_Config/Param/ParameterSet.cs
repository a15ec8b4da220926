/*
 * Declares a tree of program parameters: a root group holding a version string and two nested
 * groups, where each item has a typed value, a default and a flag marking it for local or remote
 * saving. The sample method sets values, saves everything, then changes and saves one item alone
 * before reading everything back.
 */
using System;
using System.Windows.Forms;

namespace C_MainExe.Config.Param
{
    /// <summary>
    /// 功能：系统程序全局参数
    /// </summary>
    class SampleTest
    {
        public static ParameterSet globalParam = new ParameterSet();

        public static void Test()
        {
            globalParam.Version.Value = "1.0";
            globalParam.ParamRole.superPass.Value = "4321";
            globalParam.ParamBuyIn.DefultBuy.Value = "阿里巴巴";

            globalParam.SaveAll();

            // MaxUser changes after SaveAll, so it goes through its own Save call before ReadAll
            // runs.
            globalParam.ParamBuyIn.MaxUser.Value = 20;
            globalParam.ParamBuyIn.MaxUser.Save();
            globalParam.ReadAll();
        }
    }
    /// <summary>
    /// Nested groups are plain public fields, so callers reach items by path, such as
    /// ParamBuyIn.MaxUser.
    /// </summary>
    public class ParameterSet : ParamGroup
    {
        
        public stringParam Version = new stringParam(SaveParamItemType.LocalSave, "1.0");//系统程序版本号
        
        public RoleGroup ParamRole = new RoleGroup();
        public BuyInGroup ParamBuyIn = new BuyInGroup();
        

    }
    public class RoleGroup : ParamGroup
    {
        public stringParam superPass = new stringParam(SaveParamItemType.RemoteSave, "1234");
    }

    public class BuyInGroup : ParamGroup
    {
        public intParam MaxUser = new intParam(SaveParamItemType.RemoteSave, 10);
        public stringParam DefultBuy = new stringParam(SaveParamItemType.LocalSave, "合肥裤业");

    }

}
