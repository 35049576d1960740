/*
 * Wraps a remote service as typed calls. Each method packs its arguments into an object array and
 * sends it through the one AgentBase instance held in _AgentBase, under an operation name that
 * matches the method's own name. It then turns the reply into text with ToString. Methods
 * returning string hand that text back with no check against Unit.ErrString. Methods returning
 * bool map a reply equal to Unit.ErrString to false and pass any other reply to Unit.ToBool. The
 * class keeps no state besides that field and imposes no call order.
 */
using System;
using NetTransport;
using FYUnit;

namespace MidaRen
{
    /// <summary>
    /// Derives from AgentBase, yet every request goes through the separate _AgentBase instance. The
    /// inherited part is read only for strURL in the default constructor, after the parameterless
    /// base constructor has run implicitly.
    /// </summary>
    public class DalneZaAgent : AgentBase
    {
        /// <summary>
        /// Assigned once by whichever constructor runs and reused by every method. Both
        /// constructors pass true as the third argument, so the two differ only in the base
        /// address.
        /// </summary>
        private AgentBase _AgentBase;

        //默认构造函数
        public DalneZaAgent()
        {
            // Uses the inherited strURL (the NowURL setting) as the base address and the member service page
            // DalneZa.asmx. Every method in this class invokes operations on that service.
            _AgentBase = new AgentBase(base.strURL, "DalneZa.asmx", true);
        }
        
        //自定义URL构造函数
        public DalneZaAgent(string strURL)
        {
            // Same as the default constructor, but with a caller-supplied base URL instead of
            // the NowURL setting. The service page name stays DalneZa.asmx.
            _AgentBase = new AgentBase(strURL, "DalneZa.asmx", true);
        }
        
        /// <summary>
        ///新增
        /// </summary>
        /// <param name="strObject"></param>
        /// <returns></returns>
        public string AddObject(string strObject)
        {
            object[] param = { strObject };
            // The reply is returned unchanged with no Unit.ErrString check, so a caller must
            // compare the result itself. ToString is called directly on the InvokeMethod result,
            // so a null reply would raise NullReferenceException here.
            string r = _AgentBase.InvokeMethod("AddObject", param).ToString();
            return r;
        }
        
        /// <summary>
        ///更新
        /// </summary>
        /// <param name="strObject"></param>
        /// <returns></returns>
        public bool UpdateObject(string strObject)
        {
            object[] param = { strObject };
            string r = _AgentBase.InvokeMethod("UpdateObject", param).ToString(); 
             // A reply equal to Unit.ErrString is turned into false before any parsing. A caller
             // therefore cannot tell a failed call from a service answer that Unit.ToBool reads as
             // false.
             if (r != Unit.ErrString)
            {
                // Any other reply text is left to Unit.ToBool to interpret.
                return Unit.ToBool(r);  
            }
            else
            {    
                 return false;  
            }
        }

        /// <summary>
        /// Same ErrString-then-ToBool mapping as UpdateObject, with the id as the only value sent.
        /// </summary>
        public bool DeleteObjectByID(string id)
        {
            object[] param = { id };
            string r = _AgentBase.InvokeMethod("DeleteObjectByID", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///验证密码
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public bool CheckPwd(string sID, string Pwd)
        {
            // Both values go into one array in the order sID, Pwd. InvokeMethod receives only the
            // operation name and this array, so the order is all that ties each value to its
            // remote parameter.
            object[] param = { sID, Pwd };
            string r = _AgentBase.InvokeMethod("CheckPwd", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        ///获取卡余额
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public string GetMemberMoney(string sID)
        {
            // The balance comes back as raw text and no number parsing is done here. Callers that
            // convert it should first rule out the Unit.ErrString reply.
            object[] param = { sID };
            string r = _AgentBase.InvokeMethod("GetMemberMoney", param).ToString();
            return r;
        }
        /// <summary>
        ///获取卡积分
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public string GetMemberScore(string sID)
        {
            object[] param = { sID };
            string r = _AgentBase.InvokeMethod("GetMemberScore", param).ToString();
            return r;
        }
        /// <summary>
        ///获取字段值
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="strField"></param>
        /// <returns></returns>
        public string GetMemberValue(string sID, string strField)
        {
            // strField is forwarded untouched alongside sID. Nothing here checks which field names
            // are accepted.
            object[] param = { sID, strField };
            string r = _AgentBase.InvokeMethod("GetMemberValue", param).ToString();
            return r;
        }
        
        /// <summary>
        ///获取状态
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public string GetMemberStatus(string sID)
        {
            object[] param = { sID };
            string r = _AgentBase.InvokeMethod("GetMemberStatus", param).ToString();
            return r;
        }

        /// <summary>
        /// Returns false both when the reply is Unit.ErrString and when Unit.ToBool reads the reply
        /// as false. A false result alone therefore does not show that no match exists.
        /// </summary>
        public bool isExit(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("isExit", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The filter string is sent as is, with no escaping or validation on this side, and the
        /// reply text is returned without an error check.
        /// </summary>
        public string GetObjectsByFilter(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetObjectsByFilter", param).ToString();
            return r;
        }

        /// <summary>
        /// Same one-filter, raw-text pattern as GetObjectsByFilter, differing only in the operation
        /// name.
        /// </summary>
        public string GetFindData(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetFindData", param).ToString();
            return r;
        }

        public string GetObjectByID(string id)
        {
            object[] param = { id };
            string r = _AgentBase.InvokeMethod("GetObjectByID", param).ToString();
            return r;
        }
        
        /// <summary>
        ///挂失
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public bool GuaShi(string sID)
        {
            // Uses the same boolean mapping as the other card-state calls. GuaShi and JieGuaShi
            // differ only in the operation name they send.
            object[] param = { sID };
            string r = _AgentBase.InvokeMethod("GuaShi", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///解挂
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public bool JieGuaShi(string sID)
        {
            object[] param = { sID };
            string r = _AgentBase.InvokeMethod("JieGuaShi", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///补卡
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="strNewCardNo"></param>
        /// <returns></returns>
        public bool BuCard(string strCardID, string strNewCardNo)
        {
            // strCardID goes first and strNewCardNo second. Both are plain strings and nothing
            // here checks their form, so swapping the arguments would send each value in the
            // other's slot without any error.
            object[] param = { strCardID, strNewCardNo };
            string r = _AgentBase.InvokeMethod("BuCard", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///修改密码
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public bool ChangePwd(string sID, string Pwd)
        {
            object[] param = { sID, Pwd };
            string r = _AgentBase.InvokeMethod("ChangePwd", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///延期
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public bool YanQi(string sID, string days)
        {
            // days is passed as a string, not a number, so no parsing or range check of the count
            // happens in this method.
            object[] param = { sID, days };
            string r = _AgentBase.InvokeMethod("YanQi", param).ToString();
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///充值
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="fMoney"></param>
        /// <returns></returns>
        public string AddMoney(string strCardID, double fMoney, string InputType, string CustID, string AgentID, string OperatorNo,string sRemark)
        {
            // The array mixes one double with six strings; fMoney is boxed and keeps its double
            // type inside the object array. For example, AddMoney("c1", 50.0, ...) sends a
            // seven-element array whose second element is the boxed double 50.0.
            object[] param = { strCardID, fMoney, InputType, CustID, AgentID,OperatorNo,sRemark };
            string r = _AgentBase.InvokeMethod("AddMoney", param).ToString();
            return r;
        }

        /// <summary>
        ///退款
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="fMoney"></param>
        /// <returns></returns>
        public string BackMoney(string strCardID, double fMoney,string OutType,
         string CustID, string AgentID,string OperatorNo)
        {
            // Same layout as AddMoney without sRemark: six values, with OutType in InputType's
            // position and fMoney the only non-string element.
            object[] param = { strCardID, fMoney, OutType, CustID, AgentID, OperatorNo };
            string r = _AgentBase.InvokeMethod("BackMoney", param).ToString();
            return r;
        }
        
     /// <summary>
        ///退卡
     /// </summary>
     /// <param name="strCardID"></param>
     /// <param name="fMoney"></param>
     /// <param name="CustID"></param>
     /// <param name="AgentID"></param>
     /// <param name="OperatorNo"></param>
     /// <returns></returns>
        public string ReturnCard(string strCardID,string  fMoney,string CustID, string AgentID,string OperatorNo)
        {
            // Unlike AddMoney and BackMoney, fMoney here is a string, so the array holds five
            // strings and no boxed number.
            object[] param = { strCardID, fMoney,  CustID,AgentID,OperatorNo };
            string r = _AgentBase.InvokeMethod("ReturnCard", param).ToString();
            return r;
        }
        
        /// <summary>
        ///换卡
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="strNewCardID"></param>
        /// <param name="strNewCardNo"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string MemberChangeCard(string strCardID, string strNewCardID, string strNewCardNo,
            string Remark, string CustID, string AgentID,string OperatorNo)
        {
            // Seven strings in a fixed order. Remark sits fourth, between strNewCardNo and CustID,
            // and every value is forwarded exactly as received.
            object[] param = { strCardID, strNewCardID,strNewCardNo,Remark, CustID,AgentID ,OperatorNo};
            string r = _AgentBase.InvokeMethod("MemberChangeCard", param).ToString();
            return r;
        }
        
        /// <summary>
        ///消费
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="fMoney"></param>
        /// <param name="Score"></param>
        /// <param name="Type"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string MoneyScoreChange(string strCardID, double fMoney, int Score, int Type, string Remark,
       string CustID, string AgentID, string OperatorNo)
        {
            // Carries a double and two ints (Score, Type) among the strings. Each is boxed with
            // its own type, so changing a parameter's declared type also changes what InvokeMethod
            // receives.
            object[] param = { strCardID, fMoney, Score, Type, Remark, CustID, AgentID, OperatorNo };
            string r = _AgentBase.InvokeMethod("MoneyScoreChange", param).ToString();
            return r;
        }
        
        /// <summary>
        ///兑换礼品
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="Quantity"></param>
        /// <param name="OneScore"></param>
        /// <param name="GiftID"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string ScoreGiftChange(string strCardID, string Quantity,
                    string OneScore, string GiftID, string Remark,
         string CustID, string AgentID, string OperatorNo)
        {
            // Quantity and OneScore are strings here, unlike the numeric values in
            // MoneyScoreChange. No arithmetic such as quantity times unit score is done on this
            // side.
            object[] param = { strCardID, Quantity, OneScore, GiftID, Remark, CustID, AgentID, OperatorNo };
            string r = _AgentBase.InvokeMethod("ScoreGiftChange", param).ToString();
            return r;
        }
        
        /// <summary>
        ///赠送明细
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="dJiFen"></param>
        /// <param name="Remark"></param>
        /// <param name="CustID"></param>
        /// <param name="AgentID"></param>
        /// <param name="OperatorNo"></param>
        /// <returns></returns>
        public string MemberZSDetail(string strCardID, string dJiFen, string Remark,
            string CustID, string AgentID, string OperatorNo)
        {
            // dJiFen is passed as text, and the six values keep the declared parameter order.
            object[] param = { strCardID, dJiFen, Remark, CustID, AgentID, OperatorNo };
            string r = _AgentBase.InvokeMethod("MemberZSDetail", param).ToString();
            return r;
        }
        
        /// <summary>
        ///积分转账
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="strToCardID"></param>
        /// <param name="dJiFen"></param>
        /// <param name="Remark"></param>
        /// <param name="CustID"></param>
        /// <param name="AgentID"></param>
        /// <param name="OperatorNo"></param>
        /// <returns></returns>
        public string MemberJFZZDetail(string strCardID, string strToCardID, string dJiFen, string Remark,
            string CustID, string AgentID, string OperatorNo)
        {
            // The source card precedes the target card. Since both are plain strings, only this
            // order distinguishes them.
            object[] param = { strCardID, strToCardID, dJiFen, Remark, CustID, AgentID, OperatorNo };
            string r = _AgentBase.InvokeMethod("MemberJFZZDetail", param).ToString();
            return r;
        }

        #region 统计报表

        /// <summary>
        ///充值明细
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyInDetail(string filter)
        {
            // Each query in this region takes a single filter string and returns the raw reply
            // text, with no Unit.ErrString check.
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMoneyInDetail", param).ToString();
            return r;
        }

        /// <summary>
        ///消费明细
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyOutDetail(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMoneyOutDetail", param).ToString();
            return r;
        }

        /// <summary>
        ///积分消费详细
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyScoreChange(string filter)
        {
            // Like the other report queries, this one differs from its siblings only in the
            // operation name sent.
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMoneyScoreChange", param).ToString();
            return r;
        }

        /// <summary>
        ///退款、退卡
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMemberReturn(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMemberReturn", param).ToString();
            return r;
        }

        /// <summary>
        ///换卡
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetCardChange(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetCardChange", param).ToString();
            return r;
        }

        /// <summary>
        ///兑换
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetGiftChange(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetGiftChange", param).ToString();
            return r;
        }

        /// <summary>
        /// 查找赠送明细
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMemberZSDetail(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMemberZSDetail", param).ToString();
            return r;
        }
        
        /// <summary>
        /// 查询积分转账
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMemberJFZZDetail(string filter)
        {
            // Follows the same single-filter, raw-reply pattern as the rest of the region.
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetMemberJFZZDetail", param).ToString();
            return r;
        }

        #endregion
    }
}
