/*
 * Wraps FY_UserModuleRight.asmx with the common object calls, a delete by user and two rights
 * queries. Each method places its arguments in an object array in signature order and calls the
 * remote operation of the same name through a private AgentBase built in the constructor with
 * credentials. String calls return the raw reply. Boolean calls convert with Unit.ToBool after
 * mapping a Unit.ErrString reply to false.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_UserModuleRightAgent : AgentBase
    {
        /// <summary>
        /// Holds the configured proxy; the inherited base members are unset.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_UserModuleRightAgent()
        {
            // The empty inherited field makes this resolve to the machine "NowURL" value.
            string strURL = this.strURL;
            string strWebServerName = "FY_UserModuleRight.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_UserModuleRightAgent(string strURL)
        {
            string strWebServerName = "FY_UserModuleRight.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Returns the reply text with no error filtering.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // Unit.ErrString becomes false; any other reply is converted by Unit.ToBool.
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
        /// <summary>
        /// The user id is sent as a string, unchanged.
        /// </summary>
        public bool DeleteByUserID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            // A failed call and a false answer both return false.
            string sRet = this._AgentBase.InvokeMethod("DeleteByUserID", Parms).ToString();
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
        public string GetObjectByID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            string sRet = this._AgentBase.InvokeMethod("GetObjectByID", Parms).ToString();
            return sRet;
        }

        /// <summary>
        /// Sends a boxed int and a filter string in that order to the remote "GetRight" operation.
        /// </summary>
        public string GetRight(int id, string sWhere)
        {
            object[] Parms = new object[2];
            Parms[0] = id;
            Parms[1] = sWhere;
            string sRet = this._AgentBase.InvokeMethod("GetRight", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// Same argument shape as GetRight but a different remote operation; both return raw text
        /// without an error check.
        /// </summary>
        public string GetUserRight(int id, string strWhere)
        {
            object[] Parms = new object[2];
            Parms[0] = id;
            Parms[1] = strWhere;
            string sRet = this._AgentBase.InvokeMethod("GetUserRight", Parms).ToString();
            return sRet;
        }
    }
}
