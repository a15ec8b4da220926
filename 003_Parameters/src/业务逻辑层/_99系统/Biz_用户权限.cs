/*
 * Manages permission items and operator accounts. Permission definitions live in an encrypted XML
 * file that is cached in a static XmlDocument, while operators and their assigned permission IDs
 * live in database tables reached through a LINQ to SQL context. Methods that work on the file
 * load the cache through ReadRight on first use, edit the document in memory, then save the whole
 * document through WriteRight; WriteRight encrypts the root's inner XML with Add_Pass, and
 * ReadRight reverses it with Dec_Pass. Changes to permission items are mirrored into Sys_Right,
 * and a permission save replaces all of an operator's rows for one category at once. _取得权限列表
 * throws if the cache is not loaded, so a method that loads the file must run before it.
 */
using Parameters.数据处理层;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Parameters.公共函数;
using System.Data;
using System.IO;
using System.Security.Cryptography;

namespace Parameters.业务逻辑层._99系统
{
    /// <summary>
    /// 操作员权限管理相关的业务逻辑类
    /// </summary>
    public class Biz_用户权限
    {
        /// <summary>
        /// Holds the decrypted permission document, shared by all instances. It stays null until
        /// first loaded, then is reused and changed in place, so every later call in the process
        /// sees these edits without reading the file again.
        /// </summary>
        private static XmlDocument xmlDocument = null;
        /// <summary>
        /// Key handed to SymmetryCrypt for both encrypting and decrypting, so ReadRight can only
        /// read what WriteRight saved with this same key.
        /// </summary>
        private string pword = "ENCRYPTION_KEY_PLACEHOLDER";
        #region 此模块 只适用于单位系统调用
        /// <summary>
        /// 将权限文件中不存在的ID从数据库sys_Right 表中删除，
        /// 将权限文件中存在记录，但在数据库 sys_Right 表中不存在记录的，在数据库 sys_Right 表中添加记录
        /// </summary>
        public void System_同步权限文件和数据库中的权限ID记录()
        {
            // A load failure is rethrown as a new exception that keeps only the original message
            // text.
            try
            {
                //1.读取权限文件
                if (xmlDocument == null)
                {
                    xmlDocument = ReadRight();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("读取服务器端的权限文件时发生错误:" + ex.Message);
            }
            //2.读取权限文件的ID列表
            List<int> newIdList = new List<int>();
            // Each child of the root counts as one permission item. Items without a 权限ID child, or
            // with non-numeric text in it, are skipped instead of stopping the sync.
            foreach (XmlNode node in xmlDocument.DocumentElement.ChildNodes)
            {
                XmlNode idNode = node.SelectSingleNode("权限ID");
                int id;
                if (idNode != null
                    &&
                    int.TryParse(idNode.InnerText, out id))
                {
                    newIdList.Add(id);
                }
            }
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // The whole table is loaded once so that the delete and insert decisions below
                // compare against one in-memory snapshot.
                List<Sys_Right> sys_RightList = (from r in db.Sys_Right
                                                 select r).ToList();
                //3.删除数据库 sys_Right 表中权限文件中没有的权限
                var toDeleteList = from r in sys_RightList
                                   where !newIdList.Contains(r.权限ID)
                                   select r;
                // Only queued here; nothing reaches the database until SubmitChanges, so the
                // deletes and inserts are sent together in one submit.
                db.Sys_Right.DeleteAllOnSubmit(toDeleteList);
                //4.添加数据库 sys_Right 表中没有但权限文件中存在的权限
                foreach (var id in newIdList)
                {
                    // Example: file IDs {1,2,5} and table IDs {1,3} give a delete of 3 and inserts
                    // of 2 and 5.
                    if (sys_RightList.FirstOrDefault(o=>o.权限ID == id) == null)
                    {
                        Sys_Right sr = new Sys_Right();
                        sr.权限ID = id;
                        db.Sys_Right.InsertOnSubmit(sr);
                    }
                }
                // If this throws, nothing is wrapped or caught, but finally still disposes the
                // context.
                db.SubmitChanges();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        #endregion

        #region Role_权限管理
        #region 普通实现

        /// <summary>
        /// 取得所有权限列表
        /// </summary>
        /// <returns></returns>
        public DataSet Role_取得所有权限()
        {
            if (xmlDocument == null)
            {
                xmlDocument = ReadRight();
            }
            // The cached document is saved into a memory stream and rewound, so DataSet.ReadXml
            // parses it from position zero; the file is not read again.
            MemoryStream mm = new MemoryStream();
            xmlDocument.Save(mm);
            mm.Position = 0;

            DataSet ds = new DataSet();
            // The table layout, including each column's type and therefore how the sort below
            // compares values, comes from Documents\Right.xsd under the application base
            // directory.
            string tmpRightSchema = AppDomain.CurrentDomain.BaseDirectory + "Documents\\Right.xsd";
            ds.ReadXmlSchema(tmpRightSchema);
            ds.ReadXml(mm);

            DataTable dt = new DataTable();
            dt = ds.Tables[0].Clone();
            // The filter "1=1" selects every row, sorted by 菜单层次 and then 菜单顺序. The rows are
            // copied into an empty clone of the table so the result keeps this order.
            DataRow[] dataRowArray = ds.Tables[0].Select("1=1", "菜单层次,菜单顺序");
            if (dataRowArray == null || dataRowArray.Length < 1)
            {
                // Returns null instead of an empty DataSet when there are no items, so callers
                // must check for null.
                return null;
            }
            for (int i = 0; i < dataRowArray.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr.ItemArray = dataRowArray[i].ItemArray;
                dt.Rows.Add(dr);
            }
            if (dt == null || dt.Rows.Count < 1)
            {
                return null;
            }

            // The caller gets a new DataSet that holds only the sorted table.
            return new DataSet() { Tables = { dt } };
        }

        /// <summary>
        /// 添加或修改权限项
        /// </summary>
        /// <param name="_功能项属性列表"></param>
        /// <param name="_是否新增"></param>
        public void Role_添加和修改权限项(Dictionary<string, object> _功能项属性列表, bool _是否新增)
        {
            if (xmlDocument == null)
            {
                xmlDocument = ReadRight();
            }
            if (_是否新增)
            {
                // A new item gets one more than the largest 权限ID in the document, for example 3, 7
                // and 12 give 13. The ID is written back into the caller's dictionary and used
                // again below. If getMaxID returns 0, the new ID is 1.
                _功能项属性列表["权限ID"] = getMaxID() + 1;
            }
            else
            {
                // On edit, the old Right element is removed and a new one is built and appended at
                // the end of the root. This moves the item to the end of the file and drops any
                // child element not present in the dictionary.
                XmlNode onode = xmlDocument.DocumentElement.SelectSingleNode("descendant::Right[权限ID='"
                    + _功能项属性列表["权限ID"].ToString() + "']");
                if (onode != null)
                {
                    xmlDocument.DocumentElement.RemoveChild(onode);
                }
            }
            // Each dictionary entry becomes a child element named by its key, added in the
            // dictionary's enumeration order. An empty string gives an empty element, and a null
            // value throws at ToString.
            XmlNode node = xmlDocument.CreateNode("element", "Right", "");
            foreach (string key in _功能项属性列表.Keys)
            {
                XmlNode subNode = xmlDocument.CreateNode(XmlNodeType.Element, key, "");
                string tmp = _功能项属性列表[key].ToString();
                if (tmp != "")
                {
                    subNode.InnerText = tmp;
                }
                node.AppendChild(subNode);
            }
            xmlDocument.DocumentElement.AppendChild(node);

            // The file is encrypted and written before the database is touched, so if the insert
            // below fails the file already holds the new item.
            WriteRight(xmlDocument);

            if (_是否新增)
            {
                RenvoTia hym = DBConnect.GetDbContext();
                try
                {
                    Sys_Right sr = new Sys_Right();
                    sr.权限ID = int.Parse(_功能项属性列表["权限ID"].ToString());
                    // The row is inserted only when absent, so an ID already in Sys_Right does not
                    // cause a duplicate; edits leave Sys_Right untouched.
                    if (hym.Sys_Right.FirstOrDefault(r => r.权限ID == sr.权限ID) == null)
                    {
                        hym.Sys_Right.InsertOnSubmit(sr);
                        hym.SubmitChanges();
                    }
                }
                finally
                {
                    if (hym != null)
                    {
                        hym.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// 批量修改权限坐标
        /// </summary>
        /// <param name="_菜单权限新坐标列表"></param>
        public void Role_批量修改菜单权限坐标(List<Param_RightPosition> _菜单权限新坐标列表)
        {
            if (xmlDocument == null)
            {
                xmlDocument = ReadRight();
            }
            foreach (Param_RightPosition _菜单权限坐标 in _菜单权限新坐标列表)
            {
                XmlNode node = null;
                // Linear scan that compares 权限ID text with the string form of the requested ID;
                // the first match wins, and IDs with no match are skipped silently.
                foreach (XmlNode tmpnode in xmlDocument.DocumentElement.ChildNodes)
                {
                    XmlNode subNode = tmpnode.SelectSingleNode("权限ID");
                    if (subNode != null)
                    {
                        if (subNode.InnerText == _菜单权限坐标._权限ID.ToString())
                        {
                            node = tmpnode;
                            break;
                        }
                    }
                }
                if (node != null)
                {
                    // Only coordinate elements that already exist are updated; an item without
                    // 按钮坐标_X or 按钮坐标_Y does not get one created.
                    XmlNode X = node.SelectSingleNode("按钮坐标_X");
                    if (X != null)
                    {
                        X.InnerText = _菜单权限坐标._X坐标.ToString();

                    }
                    XmlNode Y = node.SelectSingleNode("按钮坐标_Y");
                    if (Y != null)
                    {
                        Y.InnerText = _菜单权限坐标._Y坐标.ToString();
                    }
                }
            }

            // The document is written once after all updates, even if no ID matched.
            WriteRight(xmlDocument);
        }

        /// <summary>
        /// 删除权限项
        /// </summary>
        /// <param name="_权限ID"></param>
        public void Role_删除权限项(int _权限ID)
        {
            if (xmlDocument == null)
            {
                xmlDocument = ReadRight();
            }
            XmlNode node = xmlDocument.DocumentElement.SelectSingleNode("descendant::Right[权限ID='"
                + _权限ID + "']");
            // An unknown ID returns before anything is written to the file or the database.
            if (node == null)
            {
                return;
            }
            xmlDocument.DocumentElement.RemoveChild(node);

            // The file is updated first, then the matching Sys_Right row is removed if one exists.
            WriteRight(xmlDocument);

            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                Sys_Right sr = hym.Sys_Right.FirstOrDefault(r => r.权限ID == _权限ID);
                if (sr != null)
                {
                    hym.Sys_Right.DeleteOnSubmit(sr);
                    hym.SubmitChanges();
                }
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }

        /// <summary>
        /// 取得权限列表
        /// </summary>
        /// <param name="_权限类型">菜单，按钮，业务</param>
        /// <returns></returns>
        private List<int> _取得权限列表(string _权限类型)
        {
            // Does not load the file itself, so it relies on an earlier call having filled the
            // cache; both permission-save methods call it straight away.
            if (xmlDocument == null)
            {
                throw new Exception("服务器上的权限文件不存在");
            }
            List<int> list = new List<int>();
            foreach (XmlNode node in xmlDocument.DocumentElement.ChildNodes)
            {
                // Every item must have a 权限类别 element and a numeric 权限ID. A missing element throws
                // NullReferenceException and bad ID text throws FormatException, unlike the
                // tolerant parse in the sync method.
                if (node.SelectSingleNode("权限类别").InnerText == _权限类型)
                {
                    int id = int.Parse(node.SelectSingleNode("权限ID").InnerText);
                    list.Add(id);
                }
            }
            return list;
        }
        #endregion

        #region 操作员的管理
        /// <summary>
        /// 取得操作员列表
        /// </summary>
        /// <returns></returns>
        public DataSet Role_取得操作员列表(string cond)
        {
            // cond is appended unchanged after WHERE, so callers must pass a complete condition;
            // an empty string produces invalid SQL.
            string strSql = "Select  DISTINCT sys_Operator.* From sys_Operator where " + cond;
            return DBConnect.GetDataSet(strSql);
        }

        /// <summary>
        /// 添加和修改操作员
        /// </summary>
        /// <param name="_操作员"></param>
        /// <param name="_管理权限ID"></param>
        /// <param name="_是否添加"></param>
        public void Role_添加和修改操作员(Dictionary<string, object> _操作员, int _管理权限ID, bool _是否添加)
        {
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                Sys_Operator now_op = null;
                // The dictionary must hold 操作员ID boxed as int and 门店ID boxed as long, or these
                // direct casts throw. Fields read with "as" become null when the stored type
                // differs.
                int op_id = (int)_操作员["操作员ID"];
                string isTy = _操作员["是否停用"] as string;
                string op_name = _操作员["姓名"] as string;
                if (_是否添加)
                {
                    now_op = new Sys_Operator();
                    // Every newly added operator starts with this fixed password value.
                    now_op.密码 = "D41D8CD98F00B204E9800998ECF8427E";
                    hym.Sys_Operator.InsertOnSubmit(now_op);
                }
                else
                {
                    // When an existing operator is saved as stopped ("是"), at least one other
                    // active ("否") operator must hold _管理权限ID, or the method throws before
                    // changing anything. The check runs even if the operator was already stopped.
                    if (isTy == "是")//将要停用状态改变时，不能从无管理权限变为停用状态
                    {
                        var temp_right = from op in hym.Sys_Operator
                                         join o_r in hym.Sys_OperatorRight
                                         on op.操作员ID equals o_r.操作员ID
                                         where op.操作员ID != op_id
                                         && op.是否停用 == "否"
                                         && o_r.权限ID == _管理权限ID
                                         select op;
                        if (temp_right.Count() == 0)
                        {
                            throw new Exception("停用此操作员后，将没有操作员可以进行操作员权限管理");
                        }
                    }

                    // If the ID no longer exists, now_op is null and the assignments below throw.
                    now_op = hym.Sys_Operator.FirstOrDefault(o => o.操作员ID == op_id);
                }
                // Names are compared after trimming both sides, leaving out the supplied 操作员ID, so
                // renaming to another operator's name throws before anything is saved.
                var sameName = hym.Sys_Operator.FirstOrDefault(
                                                op => op.操作员ID != op_id
                                                && op.姓名.Trim() == op_name.Trim()
                                                );
                if (sameName != null)
                {
                    throw new Exception("姓名不能重复");
                }
                now_op.备注 = _操作员["备注"] as string;
                now_op.门店ID = (long)_操作员["门店ID"];
                now_op.联系方式 = _操作员["联系方式"] as string;
                now_op.权限类别 = _操作员["权限类别"] as string;
                now_op.是否停用 = _操作员["是否停用"] as string;
                now_op.输入码 = _操作员["输入码"] as string;
                now_op.销售优惠限额 = _操作员["销售优惠限额"] as decimal?;
                now_op.性别 = _操作员["性别"] as string;
                now_op.姓名 = _操作员["姓名"] as string;
                now_op.有效日期 = _操作员["有效日期"] as DateTime?;
                // The insert and all field updates go in one submit; if any check above throws,
                // nothing is saved.
                hym.SubmitChanges();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }

        /// <summary>
        /// 判断是否可以停用操作员
        /// </summary>
        /// <param name="_被停操作员ID"></param>
        /// <param name="_当前操作员ID">当前登录的操作员ID</param>
        public void Role_是否可停用操作员(int _被停操作员ID, int _当前操作员ID, int _管理权限ID)
        {
            // Signals refusal by throwing, so a normal return means the stop is allowed.
            if (_被停操作员ID == _当前操作员ID)
            {
                throw new Exception("当前处于登录状态，不允许停用");
            }
            //是否有其他操作员具有管理权限
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                // Same rule as when saving a stopped operator: another active operator must hold
                // the management permission.
                var temp_right = from op in hym.Sys_Operator
                                 join o_r in hym.Sys_OperatorRight
                                 on op.操作员ID equals o_r.操作员ID
                                 where op.操作员ID != _被停操作员ID
                                 && op.是否停用 == "否"
                                 && o_r.权限ID == _管理权限ID
                                 select op;
                if (temp_right.Count() == 0)
                {
                    throw new Exception("其他操作员都不具有 操作员管理权限，不允许停用");
                }
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }

        /// <summary>
        /// 删除操作员
        /// </summary>
        /// <param name="_操作员ID"></param>
        public void Role_删除操作员(int _操作员ID)
        {
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                Sys_Operator nowOperator = hym.Sys_Operator.FirstOrDefault(o => o.操作员ID == _操作员ID);
                // An ID that does not exist is ignored without error.
                if (nowOperator != null)
                {
                    hym.Sys_Operator.DeleteOnSubmit(nowOperator);
                    hym.SubmitChanges();
                }
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }

        /// <summary>
        /// 修改操作员密码
        /// </summary>
        /// <param name="_操作员ID"></param>
        /// <param name="_新密码"></param>
        public void Role_修改操作员密码(int _操作员ID, string _新密码)
        {
            //改变当前用户的密码
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                Sys_Operator nowOperator = hym.Sys_Operator.FirstOrDefault(o => o.操作员ID == _操作员ID);
                if (nowOperator == null)
                {
                    throw new Exception("此用户已经被删除");
                }
                // The value is stored exactly as given, so the caller must supply it already in
                // the form the password column expects.
                nowOperator.密码 = _新密码;
                hym.SubmitChanges();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }

        }
        #endregion

        #region 操作员权限管理
        /// <summary>
        /// 取得操作员的权限列表
        /// </summary>
        /// <param name="_操作员ID"></param>
        /// <returns></returns>
        public List<int> Role_取得操作员的权限列表(int _操作员ID)
        {
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                var temp = from o_r in hym.Sys_OperatorRight
                           where o_r.操作员ID == _操作员ID
                           select o_r.权限ID;
                // ToList runs the query before finally disposes the context; returning the
                // unevaluated query would leave it tied to a disposed context.
                return temp.ToList();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }

        /// <summary>
        /// 保存用户菜单权限列表
        /// </summary>
        /// <param name="_新权限ID列表"></param>
        /// <param name="_操作员ID"></param>
        /// <param name="_菜单管理权限项ID"></param>
        /// <param name="_删除权限数量"></param>
        public int Role_保存用户菜单权限列表(List<int> _新权限ID列表, int _操作员ID, int _菜单管理权限项ID, out int _删除权限数量)
        {
            int newPermissionCount = 0;
            _删除权限数量 = 0;
            //取得菜单和按钮权限ID列表
            List<int> _所有菜单权限ID = _取得权限列表("菜单");
            List<int> temp2 = _取得权限列表("按钮");
            _所有菜单权限ID.AddRange(temp2);

            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                //取得原始菜单权限列表
                List<Sys_OperatorRight> _原始操作员权限列表 = (from o_r in hym.Sys_OperatorRight
                                                               where o_r.操作员ID == _操作员ID
                                                               select o_r).ToList();
                // Narrows the operator's rows in memory to the menu and button category only.
                _原始操作员权限列表 = _原始操作员权限列表.Where(o => _所有菜单权限ID.Contains(o.权限ID)).ToList();
                // Example: old {1,2,3} and new {2,3,4,5} return 2 added, and _删除权限数量 becomes 1. A
                // duplicate ID in the new list is counted each time it appears.
                newPermissionCount = _新权限ID列表.Where(
                                        n => _原始操作员权限列表.FirstOrDefault(
                                                        o => o.权限ID == n) == null)
                                        .Count();//新增的权限数量
                _删除权限数量 = _原始操作员权限列表.Where(o => !_新权限ID列表.Contains(o.权限ID))
                                                .Count();//被删除的权限数量
                Sys_OperatorRight oldMr = _原始操作员权限列表.FirstOrDefault(o => o.权限ID == _菜单管理权限项ID);
                bool findRight = oldMr != null;//如果原始权限列表中有菜单权限管理权限
                bool containRight = _新权限ID列表.Contains(_菜单管理权限项ID);//且新权限中不存在这个权限时
                // Applies only when the operator holds the menu management permission now and the
                // new list drops it; another active operator must then hold it, or the method
                // throws before any change.
                if (findRight && !containRight)
                {
                    //查询该操作员外是否有其他操作员具有 菜单权限管理权限，如果没有，则抛出异常
                    var temp_right = from op in hym.Sys_Operator
                                     join o_r in hym.Sys_OperatorRight
                                     on op.操作员ID equals o_r.操作员ID
                                     where op.操作员ID != _操作员ID
                                     && op.是否停用 == "否"
                                     && o_r.权限ID == _菜单管理权限项ID
                                     select op;
                    if (temp_right.Count() == 0)
                    {
                        throw new Exception("停用此操作员的操作员权限管理,将没有操作员有权可以分配权限");
                    }
                }
                //对原始菜单权限进行 删除
                hym.Sys_OperatorRight.DeleteAllOnSubmit(_原始操作员权限列表);
                //对新的权限列表进行增加
                List<Sys_OperatorRight> _新操作员权限列表 = new List<Sys_OperatorRight>();
                foreach (int tmpID in _新权限ID列表)
                {
                    Sys_OperatorRight mr = new Sys_OperatorRight();
                    mr.操作员ID = _操作员ID;
                    mr.权限ID = tmpID;
                    mr.权限值 = "1";
                    _新操作员权限列表.Add(mr);
                }
                hym.Sys_OperatorRight.InsertAllOnSubmit(_新操作员权限列表);
                hym.SubmitChanges();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
            // The counts are worked out before the submit, but they are only returned after the
            // submit succeeds.
            return newPermissionCount;
        }

        /// <summary>
        /// 保存业务权限列表
        /// </summary>
        /// <param name="_新权限ID列表"></param>
        /// <param name="_操作员ID"></param>
        /// <param name="_删除权限数量"></param>
        /// <returns></returns>
        public int Role_保存业务权限列表(List<int> _新权限ID列表, int _操作员ID, out int _删除权限数量)
        {
            int newPermissionCount = 0;
            _删除权限数量 = 0;
            // Same replace-all scheme, limited to the business category and without the
            // management-permission guard.
            List<int> _所有业务权限ID = _取得权限列表("业务");
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                //取得原始业务权限列表
                List<Sys_OperatorRight> _原始操作员权限列表 = (from o_r in hym.Sys_OperatorRight
                                                               where o_r.操作员ID == _操作员ID
                                                               select o_r).ToList();
                _原始操作员权限列表 = _原始操作员权限列表.Where(o => _所有业务权限ID.Contains(o.权限ID)).ToList();
                newPermissionCount = _新权限ID列表.Where(
                                        n => _原始操作员权限列表.FirstOrDefault(
                                                        o => o.权限ID == n) == null)
                                        .Count();//新增的权限数量
                _删除权限数量 = _原始操作员权限列表.Where(o => !_新权限ID列表.Contains(o.权限ID))
                                                .Count();//被删除的权限数量
                //对原始业务权限进行 删除
                hym.Sys_OperatorRight.DeleteAllOnSubmit(_原始操作员权限列表);
                //对新的权限列表进行增加
                List<Sys_OperatorRight> _新操作员权限列表 = new List<Sys_OperatorRight>();
                foreach (int tmpID in _新权限ID列表)
                {
                    Sys_OperatorRight mr = new Sys_OperatorRight();
                    mr.操作员ID = _操作员ID;
                    mr.权限ID = tmpID;
                    mr.权限值 = "1";
                    _新操作员权限列表.Add(mr);
                }
                hym.Sys_OperatorRight.InsertAllOnSubmit(_新操作员权限列表);
                hym.SubmitChanges();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
            return newPermissionCount;
        }
        #endregion
        #endregion

        #region 私有函数
        #region maxID
        /// <summary>
        /// 取得权限项ID的最大值
        /// </summary>
        /// <returns></returns>
        private int getMaxID()
        {
            int maxId = 0;
            try
            {
                // Scans 权限ID elements at every depth. Any non-numeric text, or an unloaded cache,
                // ends in the catch and returns 0, which makes the next new ID 1.
                foreach (XmlNode node in xmlDocument.DocumentElement.SelectNodes("descendant::权限ID"))
                {
                    maxId = ((maxId > int.Parse(node.InnerText)) ? maxId : int.Parse(node.InnerText));
                }

                return maxId;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 输入输出xmldocument
        /// <summary>
        /// 保存输入的xmldocument
        /// </summary>
        /// <param name="tmp"></param>
        private void WriteRight(XmlDocument tmp)
        {
            // Works on a copy so the cached document stays decrypted. XmlResolver is null, so
            // external resources are not resolved during parsing.
            XmlDocument TMPxml = new XmlDocument();
            TMPxml.XmlResolver = null;
            TMPxml.InnerXml = tmp.InnerXml;

            // Only the root's content is encrypted; the root element stays as plain XML, so the
            // file still loads as XML with the cipher text as the root's content.
            TMPxml.DocumentElement.InnerXml = Add_Pass(TMPxml.DocumentElement.InnerXml);
            // Overwrites the file at S_global_Set.rightXml.
            TMPxml.Save(S_global_Set.rightXml);
        }

        /// <summary>
        /// 保存XML到Document
        /// </summary>
        /// <returns></returns>
        private XmlDocument ReadRight()
        {
            XmlDocument TMPxml = new XmlDocument();
            TMPxml.XmlResolver = null;
            TMPxml.Load(S_global_Set.rightXml);

            // Expects root content produced by WriteRight; the decrypted string is parsed back
            // into child elements.
            TMPxml.DocumentElement.InnerXml = Dec_Pass(TMPxml.DocumentElement.InnerXml);

            return TMPxml;
        }
        #endregion

        #region 加密解密
        /// <summary>
        /// 添加密码
        /// </summary>
        /// <param name="strNoMM"></param>
        /// <returns></returns>
        private string Add_Pass(string strNoMM)
        {
            SymmetryCrypt sCrypt = new SymmetryCrypt(pword);
            string strMM = sCrypt.EncryptString(strNoMM);
            // Each of +, / and = in the encrypted text is swapped for a two-character underscore
            // token, and "A" is put in front. Dec_Pass undoes both steps, so the two methods must
            // stay in step.
            strMM = strMM.Replace("+", "_J");
            strMM = strMM.Replace("/", "_P");
            strMM = strMM.Replace("=", "_D");
            return "A" + strMM;
        }

        /// <summary>
        /// 解密密码
        /// </summary>
        /// <param name="strMM"></param>
        /// <returns></returns>
        private string Dec_Pass(string strMM)
        {
            string STRMM = strMM;
            // Drops the first character without checking that it is "A"; an empty string throws
            // here.
            STRMM = STRMM.Substring(1);
            STRMM = STRMM.Replace("_J", "+");
            STRMM = STRMM.Replace("_P", "/");
            STRMM = STRMM.Replace("_D", "=");
            SymmetryCrypt sCrypt = new SymmetryCrypt(pword);
            return sCrypt.DecryptString(STRMM);
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns the operator with the given ID, or null when none matches.
        /// </summary>
        public Sys_Operator Query_操作员ByID(int 操作员ID)
        {
            RenvoTia hym = DBConnect.GetDbContext();
            try
            {
                var temp = from s in hym.Sys_Operator
                           where s.操作员ID == 操作员ID
                           select s;
                // FirstOrDefault runs the query before finally disposes the context, so the entity
                // is fully loaded when returned.
                return temp.FirstOrDefault();
            }
            finally
            {
                if (hym != null)
                {
                    hym.Dispose();
                }
            }
        }
    }
}
