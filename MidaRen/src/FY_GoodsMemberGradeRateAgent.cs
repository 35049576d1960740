/*
 * Wraps the remote FY_GoodsMemberGradeRate.asmx operations for adding, updating, deleting,
 * checking and fetching records. Each method puts its string argument into an array and calls
 * InvokeMethod on the _AgentBase set by the constructor. Methods that return bool give false when
 * the reply equals Unit.ErrString and otherwise parse it with Unit.ToBool. The other methods
 * return the reply text as is.
 */
using FYUnit;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

using System.Xml.Serialization;
using System.Data;

namespace MidaRen
{	
	public class FY_GoodsMemberGradeRateAgent : AgentBase
    {		
        /// <summary>
        /// Set by both constructors to FY_GoodsMemberGradeRate.asmx, using either the inherited
        /// strURL or the given address.
        /// </summary>
        private AgentBase _AgentBase;

        #region 默认构造函数
        public FY_GoodsMemberGradeRateAgent():base()
        {
            string strURL = base.strURL;
            string strWebServiceName = "FY_GoodsMemberGradeRate.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName,true);
        }
        #endregion

        #region 带参数构造函数
        public FY_GoodsMemberGradeRateAgent(string strURL):base()
        {
            string strWebServiceName = "FY_GoodsMemberGradeRate.asmx";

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
            // The reply text is passed through without an ErrString check.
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
            // A null reply throws NullReferenceException at ToString before the comparison below.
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
            // Returns the data set text unchanged, and a null reply throws here.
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
    }
}
