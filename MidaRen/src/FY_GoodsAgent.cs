/*
 * Wraps FY_Goods.asmx with the standard object calls plus two numeric lookups, GetZheKou and
 * GetJFRate. All calls go through a private AgentBase whose proxy is created once in the
 * constructor with credentials. String calls return the reply text, and boolean calls map
 * Unit.ErrString to false. The two numeric calls convert the reply text with Unit.NullToDouble
 * instead of checking for an error marker.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_GoodsAgent : AgentBase
    {
        /// <summary>
        /// Carries the configured proxy; the inherited base members remain unset.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_GoodsAgent()
        {
            // Resolves through the machine "NowURL" key because this instance's field is empty.
            string strURL = this.strURL;
            string strWebServerName = "FY_Goods.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_GoodsAgent(string strURL)
        {
            string strWebServerName = "FY_Goods.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public string AddObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            // Returns the raw reply, error marker included.
            string sRet = this._AgentBase.InvokeMethod("AddObject", Parms).ToString();
            return sRet;
        }
        public bool UpdateObject(string strObject)
        {
            object[] Parms = new object[1];
            Parms[0] = strObject;
            string sRet = this._AgentBase.InvokeMethod("UpdateObject", Parms).ToString();
            // A Unit.ErrString reply is reported as false; any other reply is converted by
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
        public double GetZheKou(int MemberGradeID, int GoodsID, int CustID, int AgentID)
        {
            // The four IDs are sent as boxed ints, in the order the remote signature expects;
            // swapping them changes which ID the service reads.
            object[] Parms = new object[4];
            Parms[0] = MemberGradeID;
            Parms[1] = GoodsID;
            Parms[2] = CustID;
            Parms[3] = AgentID;

            // There is no Unit.ErrString check; whatever Unit.NullToDouble returns for the reply
            // text is what the caller gets, and a null reply would throw on ToString first.
            double sRet = Unit.NullToDouble(this._AgentBase.InvokeMethod("GetZheKou", Parms).ToString());

            return sRet;
        }
        public double GetJFRate(int MemberGradeID, int GoodsID, int CustID, int AgentID)
        {
            object[] Parms = new object[4];
            Parms[0] = MemberGradeID;
            Parms[1] = GoodsID;
            Parms[2] = CustID;
            Parms[3] = AgentID;

            // Same argument order and conversion as GetZheKou, against the GetJFRate operation.
            double sRet = Unit.NullToDouble(this._AgentBase.InvokeMethod("GetJFRate", Parms).ToString());

            return sRet;
        }
    }
}
