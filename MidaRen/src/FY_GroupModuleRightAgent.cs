/*
 * Wraps FY_GroupModuleRight.asmx with the common object calls, a delete by group and a rights
 * query. Arguments are placed in an object array in the order the remote operation expects, then
 * sent by name through a private AgentBase built in the constructor with credentials on. Boolean
 * calls map a Unit.ErrString reply to false, and string calls return the reply untouched.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_GroupModuleRightAgent : AgentBase
    {
        /// <summary>
        /// Holds the working proxy; the inherited base members have none.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_GroupModuleRightAgent()
        {
            // This instance's URL field is empty, so the machine "NowURL" value is used.
            string strURL = this.strURL;
            string strWebServerName = "FY_GroupModuleRight.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_GroupModuleRightAgent(string strURL)
        {
            string strWebServerName = "FY_GroupModuleRight.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Returns raw reply text, error marker included.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // A Unit.ErrString reply is false; any other reply goes through Unit.ToBool.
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
        /// The id arrives as a string and is sent unchanged; its format is left to the service.
        /// </summary>
        public bool DeleteByGroupID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            // An error reply and a false answer both yield false.
            string sRet = this._AgentBase.InvokeMethod("DeleteByGroupID", Parms).ToString();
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
        /// Three arguments are sent as a boxed int followed by two strings; the array order must
        /// match the remote GetRight signature.
        /// </summary>
        public string GetRight(int ID, string strWhere, string sParentID)
        {
            object[] Parms = new object[3];
            Parms[0] = ID;
            Parms[1] = strWhere;
            Parms[2] = sParentID;
            // The reply is returned raw, with no error check.
            string sRet = this._AgentBase.InvokeMethod("GetRight", Parms).ToString();
            return sRet;
        }
    }
}
