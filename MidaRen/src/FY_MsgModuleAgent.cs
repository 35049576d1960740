/*
 * Wraps FY_MsgModule.asmx with the standard object calls plus name-based update and delete and a
 * content lookup. Each method packs its arguments in signature order, invokes the remote operation
 * of the same name through a private AgentBase configured once with credentials, and returns the
 * reply text or a bool. Boolean calls treat the Unit.ErrString reply as false before calling
 * Unit.ToBool.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_MsgModuleAgent : AgentBase
    {
        /// <summary>
        /// All invocations use this instance; the inherited base was built without a proxy.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_MsgModuleAgent()
        {
            // Reads the machine "NowURL" value through the empty inherited field.
            string strURL = this.strURL;
            string strWebServerName = "FY_MsgModule.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_MsgModuleAgent(string strURL)
        {
            string strWebServerName = "FY_MsgModule.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // No filtering of error replies.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // Unit.ErrString gives false without parsing; other text goes to Unit.ToBool.
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }
        public bool DeleteObjectByID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            string sRet = this._AgentBase.InvokeMethod("DeleteObjectByID", Parms).ToString();
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }
        public bool isExit(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("isExit", Parms).ToString();
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }
        public string GetObjectsByFilter(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetObjectsByFilter", Parms).ToString();
            return sRet;
        }
        public string GetMsgContent(string sID)
        {
            object[] Parms = new object[1];
            Parms[0] = sID;
            // Returns the content text exactly as the service sends it, so an error marker looks
            // like ordinary content.
            string sRet = this._AgentBase.InvokeMethod("GetMsgContent", Parms).ToString();
            return sRet;
        }
        public string GetObjectByID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            string sRet = this._AgentBase.InvokeMethod("GetObjectByID", Parms).ToString();
            return sRet;
        }
        public bool UpdateByName(string strName, string sValue, string CustID, string AgentID)
        {
            // All four values are strings, including both IDs, and their order in the array must
            // match the remote UpdateByName parameters.
            object[] Parms = new object[4];
            Parms[0] = strName;
            Parms[1] = sValue;
            Parms[2] = CustID;
            Parms[3] = AgentID;
            string sRet = this._AgentBase.InvokeMethod("UpdateByName", Parms).ToString();
            // An error reply and an unsuccessful update both return false, so the caller cannot
            // tell them apart.
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }
        public bool DeleteObjectByName(string sName, string sCustID, string sAgentID)
        {
            // Name, customer ID and agent ID are sent in that order as three string arguments.
            object[] Parms = new object[3];
            Parms[0] = sName;
            Parms[1] = sCustID;
            Parms[2] = sAgentID;
            // Handled like the other boolean calls: Unit.ErrString maps to false and other replies
            // go through Unit.ToBool.
            string sRet = this._AgentBase.InvokeMethod("DeleteObjectByName", Parms).ToString();
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }

    }
}
