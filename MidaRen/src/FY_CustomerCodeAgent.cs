/*
 * Wraps FY_CustomerCode.asmx with the standard object calls. Each method puts its single argument
 * into a one-element array, invokes the remote operation of the same name through a private
 * AgentBase, and returns the reply text or its boolean conversion. The AgentBase and its proxy are
 * built once per agent instance, with credentials enabled.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_CustomerCodeAgent : AgentBase
    {
        /// <summary>
        /// Used for every call; the inherited base of this object has no proxy.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_CustomerCodeAgent()
        {
            // Yields the machine "NowURL" setting, since this instance's own URL field is empty.
            string strURL = this.strURL;
            string strWebServerName = "FY_CustomerCode.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_CustomerCodeAgent(string strURL)
        {
            string strWebServerName = "FY_CustomerCode.asmx";
            // Only this constructor bypasses the machine setting, by using the caller's URL.
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Unchecked: a reply equal to Unit.ErrString is returned like any other text.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // Maps the Unit.ErrString reply to false before conversion, so Unit.ToBool only sees
            // other replies.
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
            // Returns false both when the service answers false and when it returns
            // Unit.ErrString.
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
