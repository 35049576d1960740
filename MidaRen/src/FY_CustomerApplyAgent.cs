/*
 * Client wrapper for FY_CustomerApply.asmx, with the common CRUD calls plus three batch state
 * operations (DeleteOK, CheckOK, unCheckOK). Every method builds an object array whose order must
 * match the remote signature, invokes the same-named operation through a private AgentBase, and
 * returns either the raw reply or a bool. That AgentBase is created in the constructor with
 * credentials on, and its proxy and Assembly are reused by each call.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_CustomerApplyAgent : AgentBase
    {
        /// <summary>
        /// The proxy actually used; the inherited base members are left in their parameterless
        /// state.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_CustomerApplyAgent()
        {
            // Resolves to the machine "NowURL" value, because this object's own URL field was
            // never set.
            string strURL = this.strURL;
            string strWebServerName = "FY_CustomerApply.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_CustomerApplyAgent(string strURL)
        {
            string strWebServerName = "FY_CustomerApply.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Returns the service text unchanged, so an error marker reaches the caller as a
            // normal string.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
       
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // An equal-to-Unit.ErrString reply is reported as false; anything else is parsed by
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
        /// <summary>
        /// The whole sIDs string goes out as one argument without splitting or validation.
        /// </summary>
        public bool DeleteOK(string sIDs)
        {
            object[] Parms = new object[1];
            Parms[0] = sIDs;
            // Same reply handling as the other boolean calls: Unit.ErrString becomes false and
            // anything else is converted by Unit.ToBool.
            string sRet = this._AgentBase.InvokeMethod("DeleteOK", Parms).ToString();
            if (sRet != Unit.ErrString)
            {
                return Unit.ToBool(sRet);
            }
            else
            {
                return false;
            }
        }
        public bool CheckOK(string sIDs)
        {
            object[] Parms = new object[1];
            Parms[0] = sIDs;
            string sRet = this._AgentBase.InvokeMethod("CheckOK", Parms).ToString();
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
        /// Calls the remote "unCheckOK" operation; the lowercase spelling must match the service
        /// exactly.
        /// </summary>
        public bool unCheckOK(string sIDs)
        {
            object[] Parms = new object[1];
            Parms[0] = sIDs;
            string sRet = this._AgentBase.InvokeMethod("unCheckOK", Parms).ToString();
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
            // The raw reply is returned, so the caller has to distinguish result text from an
            // error marker.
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
