/*
 * Calls a remote service at a fixed address instead of the inherited base URL. Both constructors
 * bind _AgentBase to the same host; one uses service.asmx and the other uses the given service
 * name, and both pass true plus three fixed strings. Each method puts its arguments into an array
 * and casts the reply from InvokeMethod.
 */
using FYUnit;

namespace MidaRen
{
	public class FY_BaseService : AgentBase
    {		
        private AgentBase _AgentBase;

        #region 默认构造函数
        public FY_BaseService()
        {
            string strURL = "http://www.service.example/NetServer/";
            string strWebServiceName = "service.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName,true,"Service","<SERVICE_CREDENTIAL>","<SERVICE_CREDENTIAL>");
        }

        /// <summary>
        /// Uses the same host and fixed strings as the default constructor; only the service file
        /// name comes from the caller.
        /// </summary>
        public FY_BaseService(string WebServiceName)
        {
            string strURL = "http://www.service.example/NetServer/";

            _AgentBase = new AgentBase(strURL, WebServiceName, true, "Service", "<SERVICE_CREDENTIAL>", "<SERVICE_CREDENTIAL>");
        }
        #endregion

        #region 获取自己的信息
        /// <summary>
        /// 获取自己的信息
        /// </summary>
        /// <param name="bSQM"></param>
        /// <returns></returns>
        public byte[] GetMyInfo(string strFilter)
        {
            object[] args = new object[1];
            // Only the filter is encrypted, by DES.Encrypt with a fixed key. The remote operation
            // is called GetInfo, and its reply must be a byte array or the cast throws.
            args[0] = DES.Encrypt(strFilter, "<INFO_DES_KEY>");
            return (byte[])_AgentBase.InvokeMethod("GetInfo", args);
        }
        #endregion

        #region 判断自己信停留在网站上的信息
        /// <summary>
        /// 判断自己信停留在网站上的信息
        /// </summary>
        /// <param name="bSQM"></param>
        /// <returns></returns>
        public bool CheckExist(string sCompanyName, string sSQM)
        {
            object[] args = new object[2];
            args[0] = sCompanyName;
            args[1] = sSQM;
            // Company name and SQM are sent as plain text, and the reply is unboxed to bool, so a
            // null reply throws.
            return (bool)_AgentBase.InvokeMethod("CheckExist", args);
        }
        #endregion

        #region 检查本公司在网站上是否已经存在
        /// <summary>
        /// 检查本公司在网站上是否已经存在
        /// </summary>
        /// <param name="sSQM">授权码</param>
        /// <returns></returns>
        public bool CheckSQMExist(string sSQM)
        {
            object[] args = new object[1];
            args[0] = sSQM;
            return (bool)_AgentBase.InvokeMethod("CheckSQMExist", args);
        }
        #endregion
    }
}
