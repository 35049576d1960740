/*
 * Client wrapper for the DalneZaGrade.asmx service. Each public method packs its arguments into an
 * object array, calls the remote operation of the same name through a private AgentBase, and
 * returns the reply as text or as a bool. The agent's own inherited base is not configured, so all
 * calls go through _AgentBase, whose proxy is built once in the constructor with credentials
 * enabled.
 */
using FYUnit;
namespace MidaRen
{
    /// <summary>
    /// Agent for DalneZaGrade.asmx, using the standard set of object methods.
    /// </summary>
    public class DalneZaGradeAgent : AgentBase
    {
        /// <summary>
        /// Holds the configured proxy. The inherited InvokeMethod on this object has no proxy,
        /// because the implicit base constructor is the parameterless one.
        /// </summary>
        private AgentBase _AgentBase;
        public DalneZaGradeAgent()
        {
            // Reads the inherited property while its field is still empty, which yields the
            // machine "NowURL" value.
            string strURL = this.strURL;
            string strWebServerName = "DalneZaGrade.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public DalneZaGradeAgent(string strURL)
        {
            string strWebServerName = "DalneZaGrade.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // The reply text is returned as is, including any error marker, so callers must check
            // it themselves; a null reply would throw on ToString.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // A reply equal to Unit.ErrString gives false without parsing, and any other reply
            // goes to Unit.ToBool. A failed call and a false result therefore look the same to the
            // caller.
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
        public string GetObjectByID(string id)
        {
            object[] Parms = new object[1];
            Parms[0] = id;
            string sRet = this._AgentBase.InvokeMethod("GetObjectByID", Parms).ToString();
            return sRet;
        }

    }
}
