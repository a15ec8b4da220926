/*
 * Models permission items and answers permission queries. o_Right holds one row of the permission
 * table; Mapping fills it from a DataRow and ToDicRow turns it back into a column-name dictionary.
 * os_Right wraps an array of these built from the first table of a DataSet and offers linear
 * lookups by title, ID, or category and name. biz_Right keeps two static caches of every
 * permission item, the mapped os_Right and the raw DataSet, which are loaded through the role
 * service client on first use and reloaded by _刷新所有权限项. Its queries filter those caches, and
 * operator-specific lists combine the permission IDs the service returns for an operator with the
 * cached items.
 */
namespace Parameters
{
    using C_MainExe.WcfService;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// The constructor sets every field to zero or an empty string except _关联功能ID, which stays null
    /// until Mapping reads a non-null value; ToDicRow turns that null into an empty string.
    /// </summary>
    public class o_Right
    {
        private int _权限ID;//权限ID	int (4) ×
        private string _权限类别;//权限类别	nvarchar (50) √
        private string _业务权限名称;//业务权限名称	nvarchar (50) √
        private string _多窗口限制;//多窗口限制	nvarchar (50) √
        private int _菜单层次;	//菜单层次	int (4) √
        private int _菜单顺序;//菜单顺序	int (4) √
        private string _菜单标题;//菜单标题	nvarchar (50) √
        private int _上级菜单ID;
        private string _DLL名称;//DLL名称	nvarchar (1000) √
        private string _程序访问名称;	//程序访问名称	nvarchar (50) √
        private int _按钮坐标_X;	//按钮坐标_X	int (4) √
        private int _按钮坐标_Y;	//按钮坐标_Y	int (4) √
        private string _按钮图片;	//按钮图片	nvarchar (1000) √
        private string _按钮分类;//按钮分类	nvarchar (50) √
        private string _按钮样式;	//按钮样式	nvarchar (50) √
        private string _附加信息;	//附加信息	nvarchar (50) √
        private string _程序分类;	//程序分类	nvarchar (50) √
        private string _系统功能;	//系统功能	nvarchar (50) √
        private int _是否显示菜单;	//是否显示菜单	int (4) √
        private int _是否显示按钮;	//是否显示按钮	int (4) √
        private int _是否模式窗口;	//是否模式窗口	int (4) √
        private int _是否MDI窗口;	//是否MDI窗口	int (4) √
        private string _功能说明;//功能说明	nvarchar (200) √
        private string _关联功能ID;//关联功能ID	varchar (20)	√
        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }
        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }
        public string 业务权限名称
        {
            get { return _业务权限名称; }
            set { _业务权限名称 = value; }
        }
        public string 多窗口限制
        {
            get { return _多窗口限制; }
            set { _多窗口限制 = value; }
        }
        public int 菜单层次
        {
            get { return _菜单层次; }
            set { _菜单层次 = value; }
        }
        public int 菜单顺序
        {
            get { return _菜单顺序; }
            set { _菜单顺序 = value; }
        }
        public string 菜单标题
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }
        public int 上级菜单ID//parentid
        {
            get { return _上级菜单ID; }
            set { _上级菜单ID = value; }
        }
        public string DLL名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }
        public string 程序访问名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }
        public int 按钮坐标_X
        {
            get { return _按钮坐标_X; }
            set { _按钮坐标_X = value; }
        }
        public int 按钮坐标_Y
        {
            get { return _按钮坐标_Y; }
            set { _按钮坐标_Y = value; }
        }
        public string 按钮图片
        {
            get { return _按钮图片; }
            set { _按钮图片 = value; }
        }
        public string 按钮分类
        {
            get { return _按钮分类; }
            set { _按钮分类 = value; }
        }
        public string 按钮样式
        {
            get { return _按钮样式; }
            set { _按钮样式 = value; }
        }
        public string 附加信息
        {
            get { return _附加信息; }
            set { _附加信息 = value; }
        }
        public string 程序分类
        {
            get { return _程序分类; }
            set { _程序分类 = value; }
        }
        public string 系统功能
        {
            get { return _系统功能; }
            set { _系统功能 = value; }
        }
        public int 是否显示菜单
        {
            get { return _是否显示菜单; }
            set { _是否显示菜单 = value; }
        }
        public int 是否显示按钮
        {
            get { return _是否显示按钮; }
            set { _是否显示按钮 = value; }
        }
        public int 是否模式窗口
        {
            get { return _是否模式窗口; }
            set { _是否模式窗口 = value; }
        }
        public int 是否MDI窗口
        {
            get { return _是否MDI窗口; }
            set { _是否MDI窗口 = value; }
        }
        public string 功能说明
        {
            get { return _功能说明; }
            set { _功能说明 = value; }
        }
        public string 关联功能ID
        {
            get { return _关联功能ID; }
            set { _关联功能ID = value; }
        }
        public o_Right()
        {
            _权限ID = 0;
            _权限类别 = "";
            _业务权限名称 = "";
            _多窗口限制 = "";
            _菜单层次 = 0;
            _菜单顺序 = 0;
            _菜单标题 = "";
            _上级菜单ID = 0;
            _DLL名称 = "";
            _程序访问名称 = "";
            _按钮坐标_X = 0;
            _按钮坐标_Y = 0;
            _按钮图片 = "";
            _按钮分类 = "";
            _按钮样式 = "";
            _附加信息 = "";
            _程序分类 = "";
            _系统功能 = "";
            _是否显示菜单 = 0;
            _是否显示按钮 = 0;
            _是否模式窗口 = 0;
            _是否MDI窗口 = 0;
            _功能说明 = "";
        }
        /// <summary>
        /// Copies every column that is not DBNull into the matching field; a DBNull column keeps
        /// the field's current value, which after construction is 0 or "". All 24 column names must
        /// exist in the row's table, since the DataRow indexer throws ArgumentException for an
        /// unknown column. Integer columns go through ToString and int.Parse: a stored 5 becomes
        /// "5" and then 5, while text that is not a whole number makes int.Parse throw
        /// FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["权限ID"] != System.DBNull.Value)
            {
                _权限ID = int.Parse(dr["权限ID"].ToString());
            }
            if (dr["权限类别"] != System.DBNull.Value)
            {
                _权限类别 = dr["权限类别"].ToString();
            }
            if (dr["业务权限名称"] != System.DBNull.Value)
            {
                _业务权限名称 = dr["业务权限名称"].ToString();
            }
            if (dr["多窗口限制"] != System.DBNull.Value)
            {
                _多窗口限制 = dr["多窗口限制"].ToString();
            }
            if (dr["菜单层次"] != System.DBNull.Value)
            {
                _菜单层次 = int.Parse(dr["菜单层次"].ToString());
            }
            if (dr["菜单顺序"] != System.DBNull.Value)
            {
                _菜单顺序 = int.Parse(dr["菜单顺序"].ToString());
            }
            if (dr["菜单标题"] != System.DBNull.Value)
            {
                _菜单标题 = dr["菜单标题"].ToString();
            }
            if (dr["上级菜单ID"] != System.DBNull.Value)
            {
                _上级菜单ID = int.Parse(dr["上级菜单ID"].ToString());
            }
            if (dr["DLL名称"] != System.DBNull.Value)
            {
                _DLL名称 = dr["DLL名称"].ToString();
            }
            if (dr["程序访问名称"] != System.DBNull.Value)
            {
                _程序访问名称 = dr["程序访问名称"].ToString();
            }
            if (dr["按钮坐标_X"] != System.DBNull.Value)
            {
                _按钮坐标_X = int.Parse(dr["按钮坐标_X"].ToString());
            }
            if (dr["按钮坐标_Y"] != System.DBNull.Value)
            {
                _按钮坐标_Y = int.Parse(dr["按钮坐标_Y"].ToString());
            }
            if (dr["按钮图片"] != System.DBNull.Value)
            {
                _按钮图片 = dr["按钮图片"].ToString();
            }
            if (dr["按钮分类"] != System.DBNull.Value)
            {
                _按钮分类 = dr["按钮分类"].ToString();
            }
            if (dr["按钮样式"] != System.DBNull.Value)
            {
                _按钮样式 = dr["按钮样式"].ToString();
            }
            if (dr["附加信息"] != System.DBNull.Value)
            {
                _附加信息 = dr["附加信息"].ToString();
            }
            if (dr["程序分类"] != System.DBNull.Value)
            {
                _程序分类 = dr["程序分类"].ToString();
            }
            if (dr["系统功能"] != System.DBNull.Value)
            {
                _系统功能 = dr["系统功能"].ToString();
            }
            if (dr["是否显示菜单"] != System.DBNull.Value)
            {
                _是否显示菜单 = int.Parse(dr["是否显示菜单"].ToString());
            }
            if (dr["是否显示按钮"] != System.DBNull.Value)
            {
                _是否显示按钮 = int.Parse(dr["是否显示按钮"].ToString());
            }
            if (dr["是否模式窗口"] != System.DBNull.Value)
            {
                _是否模式窗口 = int.Parse(dr["是否模式窗口"].ToString());
            }
            if (dr["是否MDI窗口"] != System.DBNull.Value)
            {
                _是否MDI窗口 = int.Parse(dr["是否MDI窗口"].ToString());
            }
            if (dr["功能说明"] != System.DBNull.Value)
            {
                _功能说明 = dr["功能说明"].ToString();
            }
            if (dr["关联功能ID"] != System.DBNull.Value)
            {
                _关联功能ID = dr["关联功能ID"].ToString();
            }

        }

        /// <summary>
        /// 转为 列名-值 字典（与 Mapping 的列名相同，值不为 null），保存权限项时使用
        /// </summary>
        public Dictionary<string, object> ToDicRow()
        {
            // Each key is added once in a fixed order, and the integer fields are stored as boxed
            // int values.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("权限ID", _权限ID);
            dic.Add("权限类别", _权限类别);
            dic.Add("业务权限名称", _业务权限名称);
            dic.Add("多窗口限制", _多窗口限制);
            dic.Add("菜单层次", _菜单层次);
            dic.Add("菜单顺序", _菜单顺序);
            dic.Add("菜单标题", _菜单标题);
            dic.Add("上级菜单ID", _上级菜单ID);
            dic.Add("DLL名称", _DLL名称);
            dic.Add("程序访问名称", _程序访问名称);
            dic.Add("按钮坐标_X", _按钮坐标_X);
            dic.Add("按钮坐标_Y", _按钮坐标_Y);
            dic.Add("按钮图片", _按钮图片);
            dic.Add("按钮分类", _按钮分类);
            dic.Add("按钮样式", _按钮样式);
            dic.Add("附加信息", _附加信息);
            dic.Add("程序分类", _程序分类);
            dic.Add("系统功能", _系统功能);
            dic.Add("是否显示菜单", _是否显示菜单);
            dic.Add("是否显示按钮", _是否显示按钮);
            dic.Add("是否模式窗口", _是否模式窗口);
            dic.Add("是否MDI窗口", _是否MDI窗口);
            dic.Add("功能说明", _功能说明);
            dic.Add("关联功能ID", _关联功能ID ?? "");
            return dic;
        }
    }
    /// <summary>
    /// objs stays null and isValid false until Mapping succeeds or a caller assigns objs directly;
    /// GetIndex, HaveRight and getRight iterate objs, so on an unfilled instance they throw
    /// NullReferenceException.
    /// </summary>
    public class os_Right
    {
        public o_Right[] objs;

        public bool isValid;
        public os_Right()
        {
            isValid = false;
        }
        /// <summary>
        /// Returns false and leaves the instance unchanged when ds is null, has no tables, or its
        /// first table has no rows; only Tables[0] is read.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable dt = ds.Tables[0];
            // The array is sized and filled with fresh objects first, then each row is mapped into
            // the slot at the same position, so objs keeps the table's row order.
            objs = new o_Right[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Right();
            }
            int ii = 0;
            foreach (DataRow dr in dt.Rows)
            {
                objs[ii].Mapping(dr);
                ii++;
            }
            return true;
        }
        /// <summary>
        /// Returns the position of the first item whose 菜单标题 equals right_name exactly, or -1; with
        /// titles A, B, A a search for A gives 0.
        /// </summary>
        public int GetIndex(string right_name)
        {
            int iindex = -1;//纪录
            int n = objs.Length;
            for (int i = 0; i < n; i++)
            {
                o_Right op = objs[i];
                if (op.菜单标题 == right_name)
                {
                    iindex = i;
                    break;
                }
            }
            return iindex;
        }
        /// <summary>
        /// Same first-match rule applied to 权限ID; returns -1 when no item has that ID.
        /// </summary>
        public int GetIndex(int right_id)
        {
            int iindex = -1;//纪录
            int n = objs.Length;
            for (int i = 0; i < n; i++)
            {
                o_Right op = objs[i];
                if (op.权限ID == right_id)
                {
                    iindex = i;
                    break;
                }
            }
            return iindex;
        }
        /// <summary>
        /// An item matches only if its 权限类别 equals strType. Type 菜单 then compares strName with
        /// 菜单标题, while types 业务 and 按钮 both compare it with 业务权限名称. Any other strType returns false
        /// even when items of that category exist. Example: (按钮, X) is true for an item of category
        /// 按钮 whose 业务权限名称 is X, whatever its 菜单标题.
        /// </summary>
        public bool HaveRight(string strType, string strName)
        {
            foreach (o_Right tmp in objs)
            {
                if (tmp.权限类别 == strType)
                {
                    if (strType == "菜单")
                    {
                        if (tmp.菜单标题 == strName)
                        {
                            return true;
                        }
                    }
                    if (strType == "业务")
                    {
                        if (tmp.业务权限名称 == strName)
                        {
                            return true;
                        }
                    }
                    if (strType == "按钮")
                    {
                        if (tmp.业务权限名称 == strName)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Applies the same matching rule as HaveRight and returns the first matching item itself,
        /// or null.
        /// </summary>
        public Parameters.o_Right getRight(string strType, string strName)
        {
            foreach (o_Right tmp in objs)
            {
                if (tmp.权限类别 == strType)
                {
                    if (strType == "菜单")
                    {
                        if (tmp.菜单标题 == strName)
                        {
                            return tmp;
                        }
                    }
                    if (strType == "业务")
                    {
                        if (tmp.业务权限名称 == strName)
                        {
                            return tmp;
                        }
                    }
                    if (strType == "按钮")
                    {
                        if (tmp.业务权限名称 == strName)
                        {
                            return tmp;
                        }
                    }
                }
            }
            return null;
        }
    }
    public class biz_Right
    {
        public static os_Right os_NowOperatorRights;   //登陆操作员的权限名称列表，在登陆时赋值
        /// <summary>
        /// 判断当前操作员是否具有某一权限
        /// </summary>
        /// <param name="enum_权限">权限名称的enum枚举</param>
        /// <returns></returns>
        public static Boolean _当前操作员是否具有权限(Parameters.Enum_权限 enum_权限)
        {
            if (os_NowOperatorRights == null)
            {
                return false;
            }

            Parameters.o_Right right  = os_NowOperatorRights.objs.FirstOrDefault(o => o.业务权限名称 == enum_权限.ToString());
            return right!=null;
        }
        /// <summary>
        /// This list is null after a refresh whose DataSet had no table or no rows. _所有权限项_ds keeps
        /// that DataSet regardless, and the lazy loaders test only the DataSet.
        /// </summary>
        private static os_Right _所有权限项;    //所有权限项的列表,当前系统支持的所有权限项   
        private static DataSet _所有权限项_ds;

        /// <summary>
        /// 刷新所有权限列表
        /// </summary>
        public static void _刷新所有权限项()
        {
            // The client is disposed when the using block ends, after both caches are updated; an
            // exception from the service call propagates and leaves the previous cache values in
            // place.
            using (var client = _Config.WcfConnect.GetBizRole())
            {
                DataSet ds = client.Role_取得所有权限();
                os_Right osr = new os_Right();

                bool success = osr.Mapping(ds);
                _所有权限项 = success ? osr : null;

                _所有权限项_ds = ds;
            }
        }

        /// <summary>
        /// Loads on first call only while the cached DataSet is null. If the service returned a
        /// DataSet without rows, the DataSet is non-null while the mapped list is null. In that
        /// case this returns null without retrying, and callers that read .objs, such as
        /// _取得菜单管理员权限, throw NullReferenceException.
        /// </summary>
        public static os_Right _取得所有权限项()
        {
            if (_所有权限项_ds == null)	//确保_所有权限项已被初始化
            {
                _刷新所有权限项();
            }
            return _所有权限项;
        }

        /// <summary>
        /// Shares the lazy-load test with _取得所有权限项, so whichever is called first triggers the one
        /// refresh that fills both caches.
        /// </summary>
        public static DataSet _取得所有权限项DataSet()
        {
            if (_所有权限项_ds == null)	//确保_所有权限项已被初始化
            {
                _刷新所有权限项();
            }
            return _所有权限项_ds;
        }
        /// <summary>
        /// 获取【权限管理】菜单权限的权限对象
        /// </summary>
        /// <returns></returns>
        public static o_Right _取得菜单管理员权限()
        {

            // Scans the full cache for the first item of category 菜单 titled 操作员权限管理, or returns
            // null.
            var os_rights_all = _取得所有权限项();
            foreach (o_Right right in os_rights_all.objs)
            {
                if (right.权限类别 == "菜单" && right.菜单标题 == "操作员权限管理")
                    return right;
            }
            return null;
        }

        #region  //新整理的方法
        /// <summary>
        /// 根据类别查询权限
        /// </summary>
        /// <param name="strType">权限类型</param>
        /// <returns>输出所有的权限信息</returns>
        public static os_Right _查询权限By权限类别(string strType)
        {
            os_Right os = new os_Right();

            // Keeps items of the given category whose 菜单标题 is not "-", ordered by 菜单顺序 ascending;
            // LINQ orderby is stable, so equal orders keep cache order. The result holds the same
            // o_Right objects as the cache, so changing a returned item changes the cache. isValid
            // is true even when nothing matched.
            var all_rights = from r in _取得所有权限项().objs
                             where r.权限类别 == strType && r.菜单标题 != "-"
                             orderby r.菜单顺序
                             select r;
            os.objs = all_rights.ToArray();

            os.isValid = true;
            return os;
        }
        public static DataSet _查询权限By权限类别DataSet(string strType, string strSort)
        {
            // Quotes in strType are doubled so the DataTable.Select filter treats them as text:
            // a'b becomes 权限类别 ='a''b', and a null strType gives 权限类别 =''. The value 菜单和按钮
            // replaces the filter with the two categories 菜单 and 按钮.
            string strCondition = "权限类别 ='" + (strType ?? "").Replace("'", "''") + "'";
            if (strType == "菜单和按钮")
            {
                strCondition = "权限类别 ='菜单' or 权限类别 ='按钮'";
            }

            // strSort is passed to Select as its sort expression, for example 菜单顺序 ASC. Calling
            // _取得所有权限项DataSet here also ensures _所有权限项_ds is loaded before the next line reads it
            // directly.
            DataRow[] dra = _取得所有权限项DataSet().Tables[0].Select(strCondition, strSort);
            DataTable dt = new DataTable();
            // Clone copies only the schema; rows are copied value by value below, so the returned
            // table is detached from the cached one and edits to it do not reach the cache.
            dt = _所有权限项_ds.Tables[0].Clone();
            // Returns null, not an empty DataSet, when nothing matches.
            if (dra == null || dra.Length < 1)
            {
                return null;
            }
            for (int i = 0; i < dra.Length; i++)
            {
                DataRow drCopy = dt.NewRow();
                drCopy.ItemArray = dra[i].ItemArray;
                dt.Rows.Add(drCopy);
            }
            if (dt == null || dt.Rows.Count < 1)
                return null;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// int.Parse throws FormatException when strOperatorID is not an integer. The service
        /// returns the operator's permission IDs, and the cached items whose 权限ID is in that list
        /// are kept in cache order. With IDs 3 and 7, the result is the items with IDs 3 and 7 as
        /// they appear in the cache; IDs with no cached item are dropped.
        /// </summary>
        public static os_Right _取得操作员权限列表(string strType, string strOperatorID)
        {

            List<int> _权限ID列表;
            using (var client = _Config.WcfConnect.GetBizRole())
            {
                _权限ID列表 = client.Role_取得操作员的权限列表(int.Parse(strOperatorID)).ToList();
            }
            var all_rights = (from r in _取得所有权限项().objs
                              where _权限ID列表.Contains(r.权限ID)
                              select r).AsEnumerable();

            // A null, empty or whitespace strType applies no category filter. 菜单和按钮 keeps both
            // those categories, and any other value must equal 权限类别 exactly. The query runs only
            // at ToArray below, after these filters are added.
            if (!string.IsNullOrWhiteSpace(strType))
            {
                if (strType == "菜单和按钮")
                {
                    all_rights = all_rights.Where(o => o.权限类别 == "菜单" || o.权限类别 == "按钮");
                }
                else
                {
                    all_rights = all_rights.Where(o => o.权限类别 == strType);
                }
            }

            return new os_Right
            {
                objs = all_rights.ToArray(),
                isValid = true
            };
        }
        /// <summary>
        /// Passes an empty category, so every permission item of the operator is returned.
        /// </summary>
        public static os_Right _取得操作员权限列表(string strOperatorID)
        {
            return _取得操作员权限列表("", strOperatorID);
        }
        /// <summary>
        /// Sends all new coordinates in one service call, converted to the ObservableCollection
        /// type the client method takes, then reloads the cache so later reads see them. Any
        /// exception from either step yields false. If the reload fails after the service accepted
        /// the update, false is returned even though the change was made.
        /// </summary>
        public static bool _批量修改菜单权限的坐标(List<Param_RightPosition> _菜单权限新坐标列表)
        {
            try
            {
                using (var client = _Config.WcfConnect.GetBizRole())
                {
                    client.Role_批量修改菜单权限坐标(new System.Collections.ObjectModel.ObservableCollection<Param_RightPosition>(_菜单权限新坐标列表));
                }
                _刷新所有权限项();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Compares the decimal text of each 权限ID with str_权限ID, so "12" finds ID 12, but "012" or
        /// " 12" finds nothing and yields null.
        /// </summary>
        public static o_Right _取得某项权限对象(string str_权限ID)
        {
            os_Right os = _取得所有权限项();
            return os.objs.FirstOrDefault(r => r.权限ID.ToString() == str_权限ID);
        }
        #endregion

        //获取HResult
        public static int GetExceptionNum(Exception e)
        {
            // Reads the exception's HResult through reflection, searching public and non-public
            // instance properties, and unboxes the value as int.
            PropertyInfo pi = e.GetType().GetProperty("HResult",
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            object value = pi.GetValue(e, null);
            int hr = (int)value;
            return hr;
        }
    }
}
