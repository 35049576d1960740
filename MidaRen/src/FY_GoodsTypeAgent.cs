/*
 * Wraps FY_GoodsType.asmx with the shared set of object calls. Each method sends its single
 * argument through a private AgentBase to the remote operation of the same name, and returns the
 * reply text or a bool derived from it. The AgentBase is configured once in the constructor with
 * credentials enabled.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_GoodsTypeAgent : AgentBase
    {
        /// <summary>
        /// The proxy used by all calls; the inherited base is left unconfigured.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_GoodsTypeAgent()
        {
            // Falls back to the machine "NowURL" setting, because the field behind this property
            // is empty.
            string strURL = this.strURL;
            string strWebServerName = "FY_GoodsType.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_GoodsTypeAgent(string strURL)
        {
            string strWebServerName = "FY_GoodsType.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Error replies are not filtered here.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // Unit.ErrString becomes false; other replies are handed to Unit.ToBool.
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
            // A false answer and an error reply both come back as false.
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
