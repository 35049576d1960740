/*
 * Exposes card-member operations as ASMX web methods, each forwarding to one DalneZaBLL instance.
 * Record strings, filters and passwords arrive compressed and go through NetTransport.Decompress
 * before use. AddObject and UpdateObject then parse the text into an entity with
 * DalneZaBLL.StringToObject. In the other direction, GetObjectByID serialises the entity with
 * ObjectToString and compresses it, so a client reverses those two steps. Card IDs, amounts,
 * remarks and operator fields pass through unchanged, and every result comes back as the business
 * layer returns it.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 会员服务: 转调 TORLEZO.DalneZaBLL
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class DalneZa : WebService
    {
        /// <summary>
        /// A new DalneZaBLL is made with each request's service object and holds nothing between
        /// calls.
        /// </summary>
        private DalneZaBLL _BLL = new DalneZaBLL();

        /// <summary>
        /// Bound from the SOAP header named in each SoapHeader attribute below. The field name must
        /// match that string.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue;

        #region 添加记录
        /// <summary>
        /// 添加记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddObject(string strObject)
        {
            // Decompress must run before StringToObject. The client sends the serialised record
            // compressed, so parsing the raw argument would read compressed text.
            return _BLL.AddObject(DalneZaBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
        }
        #endregion

        #region 修改记录
        /// <summary>
        /// 修改记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool UpdateObject(string strObject)
        {
            // Uses the same decode order as AddObject and returns DalneZaBLL.UpdateObject's bool.
            return _BLL.UpdateObject(DalneZaBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteObjectByID(string id)
        {
            // id is sent plain, unlike strObject and filter, and goes to the business layer as is.
            return _BLL.DeleteObjectByID(id);
        }
        #endregion

        #region 验证密码
        /// <summary>
        /// 验证密码
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool CheckPwd(string sID, string Pwd)
        {
            // The password arrives compressed and is decompressed before the check, while sID is
            // passed as is. ChangePwd expects the same encoding.
            return _BLL.CheckPwd(sID, NetTransport.NetTransport.Decompress(Pwd));
        }
        #endregion

        #region 获取卡余额
        /// <summary>
        /// 获取卡余额
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public double GetMemberMoney(string sID)
        {
            // The balance is returned as the double DalneZaBLL gives, with no rounding here.
            // GetMemberScore below works the same way.
            return _BLL.GetMemberMoney(sID);
        }
        #endregion

        #region 获取卡积分
        /// <summary>
        /// 获取卡积分
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public double GetMemberScore(string sID)
        {
            return _BLL.GetMemberScore(sID);
        }
        #endregion

        #region 获取字段值
        /// <summary>
        /// 获取字段值
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMemberValue(string sID, string strField)
        {
            // strField names the field to read and is passed unchanged. Which names work is
            // decided by DalneZaBLL.GetMemberValue.
            return _BLL.GetMemberValue(sID, strField);
        }
        #endregion

        #region 获取状态
        /// <summary>
        /// 获取状态
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int GetMemberStatus(string sID)
        {
            return _BLL.GetMemberStatus(sID);
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool isExit(string filter)
        {
            // The filter is decompressed before the existence test, as in every filter-taking
            // query in this class.
            return _BLL.isExit(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 获取数据列表
        /// <summary>
        /// 获取数据列表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetObjectsByFilter(string filter)
        {
            // The list string is returned exactly as DalneZaBLL gives it. Unlike GetObjectByID, it
            // is not compressed here.
            return _BLL.GetObjectsByFilter(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 取得查询记录
        /// <summary>
        /// 取得查询记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetFindData(string strWhere)
        {
            // strWhere uses the same compressed form as filter.
            return _BLL.GetFindData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取表实体
        /// <summary>
        /// 获取表实体
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetObjectByID(string id)
        {
            // Reverses AddObject's decoding: fetch by id, serialise with ObjectToString, then
            // compress. A client must decompress the result and call StringToObject to rebuild the
            // entity.
            return NetTransport.NetTransport.Compress(DalneZaBLL.ObjectToString(_BLL.GetObjectByID(id)));
        }
        #endregion

        #region 挂失
        /// <summary>
        /// 挂失
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool GuaShi(string sID)
        {
            // GuaShi and JieGuaShi both take a plain sID and return the business layer's bool.
            return _BLL.GuaShi(sID);
        }
        #endregion

        #region 解挂
        /// <summary>
        /// 解挂
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool JieGuaShi(string sID)
        {
            return _BLL.JieGuaShi(sID);
        }
        #endregion

        #region 补卡
        /// <summary>
        /// 补卡
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool BuCard(string strCardID, string strNewCardNo)
        {
            // strCardID and strNewCardNo are both passed as given, with no compression step.
            return _BLL.BuCard(strCardID, strNewCardNo);
        }
        #endregion

        #region 修改密码
        /// <summary>
        /// 修改密码
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool ChangePwd(string sID, string Pwd)
        {
            // Uses the same compressed password encoding as CheckPwd. It is decompressed before
            // the change is made.
            return _BLL.ChangePwd(sID, NetTransport.NetTransport.Decompress(Pwd));
        }
        #endregion

        #region 延期
        /// <summary>
        /// 延期
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool YanQi(string sID, string days)
        {
            // days stays a string here and is not converted before it is forwarded.
            return _BLL.YanQi(sID, days);
        }
        #endregion

        #region 充值
        /// <summary>
        /// 充值
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddMoney(string strCardID, double fMoney, string InputType, string CustID, string AgentID, string OperatorNo, string sRemark)
        {
            // fMoney is a double and the ID and type fields are strings. The string result comes
            // straight from DalneZaBLL.AddMoney.
            return _BLL.AddMoney(strCardID, fMoney, InputType, CustID, AgentID, OperatorNo, sRemark);
        }
        #endregion

        #region 退款
        /// <summary>
        /// 退款
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string BackMoney(string strCardID, double fMoney, string OutType, string CustID, string AgentID, string OperatorNo)
        {
            // Takes the same argument shape as AddMoney, except that OutType takes the type's
            // place and there is no remark.
            return _BLL.BackMoney(strCardID, fMoney, OutType, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 退卡
        /// <summary>
        /// 退卡
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string ReturnCard(string strCardID, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            return _BLL.ReturnCard(strCardID, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 换卡
        /// <summary>
        /// 换卡
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string MemberChangeCard(string strCardID, string strNewCardID, string strNewCardNo, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            // strNewCardID and strNewCardNo are separate arguments, forwarded together with the
            // rest unchanged.
            return _BLL.MemberChangeCard(strCardID, strNewCardID, strNewCardNo, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 消费
        /// <summary>
        /// 消费
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string MoneyScoreChange(string strCardID, double Money, int Score, int Type, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            // Money is a double, while Score and Type are ints. All three are passed through
            // without conversion.
            return _BLL.MoneyScoreChange(strCardID, Money, Score, Type, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 兑换礼品
        /// <summary>
        /// 兑换礼品
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string ScoreGiftChange(string strCardID, string Quantity, string OneScore, string GiftID, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            // Quantity and OneScore are strings here, unlike Score in MoneyScoreChange, and are
            // not converted.
            return _BLL.ScoreGiftChange(strCardID, Quantity, OneScore, GiftID, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 赠送明细
        /// <summary>
        /// 赠送明细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string MemberZSDetail(string strCardID, string dJiFen, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            // dJiFen is a string and goes to DalneZaBLL.MemberZSDetail unchanged.
            return _BLL.MemberZSDetail(strCardID, dJiFen, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 积分转账
        /// <summary>
        /// 积分转账
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string MemberJFZZDetail(string strCardID, string strToCardID, string dJiFen, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            // strCardID and strToCardID are both plain card IDs and are passed as is, along with
            // dJiFen as a string.
            return _BLL.MemberJFZZDetail(strCardID, strToCardID, dJiFen, Remark, CustID, AgentID, OperatorNo);
        }
        #endregion

        #region 充值明细
        /// <summary>
        /// 充值明细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyInDetail(string filter)
        {
            // Each detail query from here to the end decompresses its filter before forwarding.
            // The business layer's string comes back without compression.
            return _BLL.GetMoneyInDetail(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 消费明细
        /// <summary>
        /// 消费明细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyOutDetail(string filter)
        {
            return _BLL.GetMoneyOutDetail(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 积分消费详细
        /// <summary>
        /// 积分消费详细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyScoreChange(string filter)
        {
            return _BLL.GetMoneyScoreChange(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 退款、退卡
        /// <summary>
        /// 退款、退卡
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMemberReturn(string filter)
        {
            return _BLL.GetMemberReturn(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 换卡
        /// <summary>
        /// 换卡
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCardChange(string filter)
        {
            // This query shares its region title with MemberChangeCard above but only reads data
            // through a decompressed filter.
            return _BLL.GetCardChange(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 兑换
        /// <summary>
        /// 兑换
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetGiftChange(string filter)
        {
            return _BLL.GetGiftChange(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 查找赠送明细
        /// <summary>
        /// 查找赠送明细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMemberZSDetail(string filter)
        {
            return _BLL.GetMemberZSDetail(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 查询积分转账
        /// <summary>
        /// 查询积分转账
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMemberJFZZDetail(string filter)
        {
            return _BLL.GetMemberJFZZDetail(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion
    }
}
