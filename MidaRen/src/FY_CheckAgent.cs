/*
 * Wraps the FY_Check.asmx service with the same add, update, delete, existence and query
 * operations as the other agents. Every call is routed through a private AgentBase configured once
 * in the constructor with credentials enabled. String results are passed back raw, while boolean
 * results treat the Unit.ErrString reply as false.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_CheckAgent : AgentBase
    {
        /// <summary>
        /// All remote calls use this instance; the agent's inherited base stays unconfigured.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_CheckAgent()
        {
            // The inherited property has an empty field here, so it returns the machine "NowURL"
            // setting.
            string strURL = this.strURL;
            string strWebServerName = "FY_Check.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_CheckAgent(string strURL)
        {
            string strWebServerName = "FY_Check.asmx";
            // The supplied URL is used as given, with no fallback, and the service name is
            // appended directly to it.
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // No error check here: an error reply comes back as ordinary text.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // The Unit.ErrString reply maps to false; other replies are converted by Unit.ToBool.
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
            // The filter text is sent unchanged as the single argument; its format is decided by
            // the service.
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
        public string GetObjectByID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            string sRet = this._AgentBase.InvokeMethod("GetObjectByID", Parms).ToString();
            return sRet;
        }
    }
}
