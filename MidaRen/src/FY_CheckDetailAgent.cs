/*
 * Wraps the remote FY_CheckDetail.asmx operations: record add, update, delete, existence check and
 * lookup, plus cancelling checks, clearing temporary data and creating normal or quick checks.
 * Records and filters travel as strings, and each call goes through the _AgentBase built in the
 * constructor. Methods that return bool mostly receive text: a reply equal to Unit.ErrString gives
 * false, and any other reply is parsed by Unit.ToBool. CancelCheck is the exception, as it unboxes
 * a bool reply directly. The add methods return the reply text unchanged.
 */
using FYUnit;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

using System.Xml.Serialization;
using System.Data;

namespace MidaRen
{	
	public class FY_CheckDetailAgent : AgentBase
    {		
        /// <summary>
        /// The only route to the remote service. Both constructors set it to FY_CheckDetail.asmx,
        /// using either the inherited strURL or the given address.
        /// </summary>
        private AgentBase _AgentBase;

        #region 默认构造函数
        public FY_CheckDetailAgent():base()
        {
            // Takes the address left in the inherited strURL by the parameterless base
            // constructor.
            string strURL = base.strURL;
            string strWebServiceName = "FY_CheckDetail.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName,true);
        }
        #endregion

        #region 带参数构造函数
        public FY_CheckDetailAgent(string strURL):base()
        {
            string strWebServiceName = "FY_CheckDetail.asmx";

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
            // Unlike UpdateObject, this reply is not compared with Unit.ErrString. Whatever text
            // comes back, including error text, is returned as the result.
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
            // A null reply throws at ToString before the ErrString check is reached.
            string strResult =  _AgentBase.InvokeMethod("UpdateObject", args).ToString();
            // If the reply equals Unit.ErrString, the method returns false without parsing. Any
            // other text, such as "True", goes to Unit.ToBool.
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
            // Uses the same ErrString-then-ToBool handling as UpdateObject, so an error reply and
            // a "false" reply both give false.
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
            // Uses the same ErrString-then-ToBool handling, so a caller cannot tell a missing
            // record from an error reply.
            string strResult = _AgentBase.InvokeMethod("isExit", args).ToString();
            if (strResult != Unit.ErrString)
                return (bool)Unit.ToBool(strResult);
            else
                return false;
        }
        #endregion

        #region 取消盘点
        /// <summary>
        /// 取消盘点
        /// </summary>
        /// <param name="strCheckID">盘点ID（字符串，ID之间用逗号分隔）</param>
        /// <param name="CheckDetailIDs">盘点明细ID（字符串，ID之间用逗号分隔）</param>
        /// <param name="OperatorID">操作员ID</param>
        /// <param name="sRemark">取消原因</param>
        /// <returns>成功返回True&#xD;&#xA;取消失败返回False</returns>
        public bool CancelCheck(string strCheckID, string CheckDetailIDs, string OperatorID, string sRemark)
        {
            object[] args = new object[4];
            // The ID lists travel as comma-separated text, for example "12,15". Nothing here
            // splits or validates them.
            args[0] = strCheckID;
            args[1] = CheckDetailIDs;
            args[2] = OperatorID;
            args[3] = sRemark;
            // Unboxes the reply straight to bool, so there is no ErrString check, and a null reply
            // throws instead of returning false.
            return (bool)_AgentBase.InvokeMethod("CancelCheck", args);
        }
        #endregion

        #region 获取指定盘点单的信息
        /// <summary>
        /// 获取指定盘点单的信息
        /// </summary>
        /// <param name="sCheckID">盘点ID（ID之间用逗号分隔）</param>
        /// <returns>成功返回盘点数据：DataSet.tables[0]-->盘点表&#xD;&#xA;DataSet.Tables[1]-->盘点明细表&#xD;&#xA;失败返回Null</returns>
        public string GetCheckInfo(string sCheckID)
        {
            object[] args = new object[1];
            args[0] = sCheckID;
            // Returned as the reply text. The two-table layout in the summary comes from the
            // remote side and is not checked here.
            string strDateSet = _AgentBase.InvokeMethod("GetCheckInfo", args).ToString();
            return strDateSet;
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

        #region 删除当前客户当前专柜的临时表中的数据
        /// <summary>
        /// 删除当前客户当前专柜的临时表中的数据
        /// </summary>
        /// <param name="strCust">客户编码</param>
        /// <param name="AgentID">代理编码</param>
        /// <param name="strOperator">操作员编码</param>
        /// <returns>成功返回True&#xD;&#xA;失败返回False</returns>
        public bool DeleteTmp(string strCust, string AgentID, string strOperator)
        {
            object[] args = new object[3];
            args[0] = strCust;
            args[1] = AgentID;
            args[2] = strOperator;
            // Uses the same ErrString-then-ToBool handling as the other bool methods.
            string strResult =  _AgentBase.InvokeMethod("DeleteTmp", args).ToString();
            if (strResult != Unit.ErrString)
                return (bool)Unit.ToBool(strResult);
            else
                return false;
        }
        #endregion

        #region 添加盘点
        /// <summary>
        /// 添加盘点
        /// </summary>
        /// <param name="strCardID">会员卡号</param>
        /// <param name="iCustID">客户ID</param>
        /// <param name="iAgentID">代理ID</param>
        /// <param name="iOperatorID">操作员ID</param>
        /// <param name="iCheckType">盘点方式（0.直接盘点&#xD;&#xA; 1.会员盘点&#xD;&#xA; 2.当前数据）</param>
        /// <param name="iCardPay">刷卡消费</param>
        /// <param name="iMoneyPay">现金消费</param>
        /// <param name="iBankPay">银行卡消费</param>
        /// <param name="iZPPay">支票消费</param>
        /// <param name="dZhaoLin">找零</param>
        /// <param name="strRemark">备注</param>
        /// <returns>成功返回：盘点单号</returns>
        public string AddCheck(string strCardID, int iCustID, int iAgentID, int iOperatorID, int iCheckType, double iCardPay,
            double iMoneyPay, double iBankPay, double iZPPay, double dZhaoLin, string strRemark)
        {
            // The slot order follows the remote AddCheck signature. The int and double values are
            // boxed with their declared types, so for example a card payment of 50.0 is sent as a
            // double, not as text.
            object[] args = new object[11];
            args[0] = strCardID;
            args[1] = iCustID;
            args[2] = iAgentID;
            args[3] = iOperatorID;
            args[4] = iCheckType;
            args[5] = iCardPay;
            args[6] = iMoneyPay;
            args[7] = iBankPay;
            args[8] = iZPPay;
            args[9] = dZhaoLin;
            args[10] = strRemark;
            return _AgentBase.InvokeMethod("AddCheck", args).ToString();
        }
        #endregion

        #region 快速盘点
        /// <summary>
        /// 快速盘点
        /// </summary>
        /// <param name="strCardID">会员卡号</param>
        /// <param name="iCustID">客户ID</param>
        /// <param name="iAgentID">代理ID</param>
        /// <param name="iOperatorID">操作员ID</param>
        /// <param name="iPaymentID">付款方式ID</param>
        /// <param name="iMoneyPay">付款金额</param>
        /// <param name="strRemark">备注</param>
        /// <param name="isJF">是否积分</param>
        /// <returns>成功返回：盘点单号</returns>
        public string AddQuickCheck(string strCardID, int iCustID, int iAgentID, int iOperatorID, int iPaymentID,
            double iMoneyPay, string strRemark, bool isJF)
        {
            // isJF is boxed as a bool in the last slot, and iPaymentID and iMoneyPay keep their
            // int and double types.
            object[] args = new object[8];
            args[0] = strCardID;
            args[1] = iCustID;
            args[2] = iAgentID;
            args[3] = iOperatorID;
            args[4] = iPaymentID;
            args[5] = iMoneyPay;
            args[6] = strRemark;
            args[7] = isJF;
            // The reply text, which the summary calls the check number, is returned without an
            // ErrString check.
            return _AgentBase.InvokeMethod("AddQuickCheck", args).ToString();
        }
        #endregion
    }
}
