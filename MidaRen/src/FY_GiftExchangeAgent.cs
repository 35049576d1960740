/*
 * Wraps FY_GiftExchange.asmx with the standard add, update, delete, existence and query calls.
 * Each call boxes its argument into an object array and invokes the matching remote operation by
 * name through a private AgentBase set up in the constructor with credentials on. Text results are
 * returned unchanged, and boolean results fold the Unit.ErrString reply into false.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_GiftExchangeAgent : AgentBase
    {
        /// <summary>
        /// Holds the working proxy; the object's inherited base is not configured for calls.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_GiftExchangeAgent()
        {
            // The inherited property falls back to the machine "NowURL" value here.
            string strURL = this.strURL;
            string strWebServerName = "FY_GiftExchange.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_GiftExchangeAgent(string strURL)
        {
            string strWebServerName = "FY_GiftExchange.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // An error marker is not filtered here and reaches the caller as a normal string.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // A Unit.ErrString reply returns false without parsing; other replies go through
            // Unit.ToBool.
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
            // The remote operation name is passed as a literal, so it must match the service's
            // spelling exactly.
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
