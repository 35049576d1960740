/*
 * Wraps the remote FY_Stuf.asmx operations for staff records: add, update, delete, existence
 * check, fetch, login check, module tree and search. Each method calls InvokeMethod on the
 * _AgentBase set by the constructor. Methods that return bool give false when the reply equals
 * Unit.ErrString and otherwise parse it with Unit.ToBool. VerifyUser differs from the rest because
 * it decompresses its reply with NetTransport.Decompress before returning it.
 */
using System.Data;
using FYUnit;

namespace MidaRen
{
    public class FY_StufAgent : AgentBase
    {
        /// <summary>
        /// Set by both constructors to FY_Stuf.asmx, using either the inherited strURL or the given
        /// address.
        /// </summary>
        private AgentBase _AgentBase;

        #region 默认构造函数
        public FY_StufAgent():base()
        {
            string strURL = base.strURL;
            string strWebServiceName = "FY_Stuf.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName,true);
        }
        #endregion

        #region 带参数构造函数
        public FY_StufAgent(string strURL):base()
        {
            string strWebServiceName = "FY_Stuf.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName,true);
        }
        #endregion

        #region 添加记录
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <returns>是否成功</returns>
        public string AddObject(string strObject)
        {
            object[] args = new object[1];
            args[0] = strObject;
            // The reply text is returned without an ErrString check.
            return _AgentBase.InvokeMethod("AddObject", args).ToString();
        }
        #endregion

        #region 修改记录
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <returns>是否成功</returns>
        public bool UpdateObject(string strObject)
        {		
            object[] args = new object[1];
            args[0] = strObject;
            string strResult =  _AgentBase.InvokeMethod("UpdateObject", args).ToString();
            // A reply equal to Unit.ErrString gives false. Any other text is converted by
            // Unit.ToBool.
            if (strResult != Unit.ErrString)
                return (bool)Unit.ToBool(strResult);
            else
                return false;
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns>是否成功</returns>
        public bool DeleteObjectByID(string id)
        {
            object[] args = new object[1];
            args[0] = id;
            // Uses the same ErrString-then-ToBool handling as UpdateObject.
            string strResult = _AgentBase.InvokeMethod("DeleteObjectByID", args).ToString();
            if (strResult != Unit.ErrString)
                return (bool)Unit.ToBool(strResult);
            else
                return false;
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="whereString">查询条件</param>
        /// <returns>是否存在</returns>
        public bool isExit(string filter)
        {
            object[] args = new object[1];
            args[0] = filter;
            // Uses the same handling, so an error reply and "not found" both give false.
            string strResult = _AgentBase.InvokeMethod("isExit", args).ToString();
            if (strResult != Unit.ErrString)
                return (bool)Unit.ToBool(strResult);
            else
                return false;
        }
        #endregion

        #region 获取数据列表
        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>DataSet 字符串</returns>
        public string GetObjectsByFilter(string filter)
        {
            object[] args = new object[1];
            args[0] = filter;
            return _AgentBase.InvokeMethod("GetObjectsByFilter", args).ToString();
        }

        #endregion

        #region 获取表实体
        /// <summary>
        /// 获取表实体
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>字符串</returns>
        public string GetObjectByID(string id)
        {
            object[] args = new object[1];
            args[0] = id;
            return _AgentBase.InvokeMethod("GetObjectByID", args).ToString();
        }
        #endregion

        #region 验证用户是否允许登录
        /// <summary>
        /// 验证用户是否允许登录
        /// </summary>
        /// <param name="UserNo">用户名</param>
        /// <param name="Password">密码</param>
        /// <returns>成功返回保存员工数据记录集&#xD;&#xA;失败返回空记录集</returns>
        public string VerifyUser(string UserNo, string Password)
        {
            object[] args = new object[2];
            args[0] = UserNo;
            // The user number and password are sent as given, with no encryption or compression in
            // this method.
            args[1] = Password;
            object obj = _AgentBase.InvokeMethod("VerifyUser", args);
            // Only this method decompresses its reply. A null reply throws at ToString, so an
            // empty record set arrives only when the server sends one.
            return NetTransport.NetTransport.Decompress(obj.ToString());
        }
        #endregion

        #region 取得模块树
        /// <summary>
        /// 取得模块树
        /// </summary>
        /// <returns>成功返回DataSet&#xD;&#xA;失败返回Null</returns>
        public string GetModule(int ID, string sWhere)
        {
            object[] args = new object[2];
            // ID is boxed as an int in slot 0 and the condition goes as text in slot 1. The reply
            // text is returned unchanged.
            args[0] = ID;
            args[1] = sWhere;
            return _AgentBase.InvokeMethod("GetModule", args).ToString();
        }
        #endregion

        #region 取得查询记录
        /// <summary>
        /// 取得查询记录
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <returns>数据集字符串</returns>
        public string GetFindStufData(string strFilter)
        {
            object[] args = new object[1];
            args[0] = strFilter;
            // The filter is sent as given, and the search result text is returned as is.
            return _AgentBase.InvokeMethod("GetFindStufData", args).ToString();
        }
        #endregion
    }
    
}
