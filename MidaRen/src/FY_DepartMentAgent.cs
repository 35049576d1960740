/*
 * Exposes a smaller remote service with the same call pattern: add, update, delete, an existence
 * check and two lookups. Each sends its single argument through the _AgentBase field under an
 * operation name equal to the method name. UpdateObject, DeleteObjectByID and isExit map a
 * Unit.ErrString reply to false and hand any other reply to Unit.ToBool. AddObject and both
 * lookups return the reply text as is.
 */
using NetTransport;
using FYUnit;

namespace MidaRen
{
    /// <summary>
    /// Inherits from AgentBase but, like DalneZaAgent, sends every request through its own
    /// _AgentBase field rather than its inherited members.
    /// </summary>
    public class FY_DepartMentAgent : AgentBase
    {
        AgentBase _AgentBase;

        //默认构造函数
        public FY_DepartMentAgent()
        {
            // The base address comes from the inherited strURL (the NowURL setting), and the service page is
            // FY_DepartMent.asmx.
            _AgentBase = new AgentBase(base.strURL, "FY_DepartMent.asmx", true);
        }

        //自定义URL构造函数
        public FY_DepartMentAgent(string strURL)
        {
            // Only the base address differs from the default constructor; the page name and the
            // third argument stay the same.
            _AgentBase = new AgentBase(strURL, "FY_DepartMent.asmx", true);
        }

        /// <summary>
        ///新增
        /// </summary>
        /// <param name="strObject"></param>
        /// <returns></returns>
        public string AddObject(string strObject)
        {
            object[] param = { strObject };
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
            // A reply equal to Unit.ErrString becomes false without reaching Unit.ToBool. A false
            // return therefore covers both a failed call and a negative answer.
            if (r != Unit.ErrString)
            {
                return Unit.ToBool(r);
            }
            else
            {
                return false;
            }
        }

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
        /// As in UpdateObject, false can mean either an error reply or a reply that Unit.ToBool
        /// reads as false.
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

        public string GetObjectsByFilter(string filter)
        {
            object[] param = { filter };
            string r = _AgentBase.InvokeMethod("GetObjectsByFilter", param).ToString();
            return r;
        }

        public string GetObjectByID(string id)
        {
            object[] param = { id };
            string r = _AgentBase.InvokeMethod("GetObjectByID", param).ToString();
            return r;
        }
    }
}
