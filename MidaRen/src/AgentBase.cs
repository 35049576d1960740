/*
 * Builds a reflected web-service client and forwards named method calls to it. A constructor
 * stores the base URL, service name and namespace, then calls GetWebServiceType. That call
 * configures a fresh WebServiceProxy in the ws field and returns an Assembly, which the
 * constructor keeps in _type. InvokeMethod later hands that proxy and Assembly, the method name
 * and the argument array to the proxy. The parameterless constructor sets up neither, so
 * InvokeMethod needs one of the other constructors to have run first.
 */
using System.Reflection;
namespace MidaRen
{
    public class AgentBase
    {
        #region 内部WEBSERVICE变量
        private string _strURL = "";
        /// <summary>
        /// 服务提供者位置
        /// </summary>
        public string strURL
        {
            get
            {
                // An empty stored URL falls back to the machine-level "NowURL" key, and any
                // non-empty assigned value wins. The derived agents read this property on
                // themselves while the field is still empty, so they get the machine value.
                if (_strURL == "")
                    return FYUnit.Unit.GetKeyValueFromMachine("NowURL");
                else
                    return _strURL;
            }
            set { _strURL = value; }
        }
        private string _WebServerName ="";
        /// <summary>
        /// 服务名称
        /// </summary>
        public string WebServerName
        {
            get { return _WebServerName; }
             set { _WebServerName = value; }
        }
        private Assembly _type =null;
        /// <summary>
        /// 服务方法类型
        /// </summary>
        public Assembly Atype
        {
            get { return _type; }
        }
        /// <summary>
        /// Used as the proxy namespace unless a constructor that takes sNamespace overrides it.
        /// </summary>
        private string _namespace = "FYService";
        /// <summary>
        /// 服务命名空间
        /// </summary>
        public string NameSpace
        {
            get { return _namespace; }
            set { _namespace = value; }
        }
        #endregion
        public AgentBase()
        {
        }
        public AgentBase(string strURL, string strWebServerName,bool bHaveSave)
        {
            this._strURL = strURL;
            this._WebServerName = strWebServerName;
             this._type = GetWebServiceType(bHaveSave);

        }
        public AgentBase(string strURL, string strWebServerName, bool bHaveSave,string sNamespace)
        {
            this._strURL = strURL;
            this._WebServerName = strWebServerName;
            this._namespace=sNamespace;
            this._type = GetWebServiceType(bHaveSave);
        }
         public AgentBase(string strURL, string strWebServerName, bool bHaveSave, string sNamespace,string sUserName,string sPwd)
        {
            this._strURL = strURL;
            this._WebServerName = strWebServerName;
            this._namespace = sNamespace;
             this._type = GetWebServiceType(bHaveSave,sUserName,sPwd);
        }
        /// <summary>
        /// Replaced by every GetWebServiceType call and dereferenced by InvokeMethod, so it must be
        /// set before any invocation.
        /// </summary>
        private WebServiceProxy ws=null;
        public Assembly GetWebServiceType(bool bHaveSafe,string sUserName,string sPwd)
        {
            Assembly _type1 = null;
            if (bHaveSafe)//有权限需要
            {
                ws = new MidaRen.WebServiceProxy();
                // Reads the field rather than the strURL property, so the machine fallback applies
                // only if the caller already resolved it. No separator is added: a base ending in
                // a slash plus "FY_Check.asmx" forms the endpoint, and a base without one would
                // run into the name.
                ws.Url = _strURL + _WebServerName;
                ws.Username = sUserName;
                ws.Password = sPwd;
                ws.NeedCredential = true;
                ws.Domain = "";
                ws.NameSpace = _namespace;

                _type1 = ws.GetWebServiceType();
            }
            else
            {
                // Differs from the branch above only in empty credentials and NeedCredential being
                // off.
                ws = new MidaRen.WebServiceProxy();//不需要密码的方法
                ws.Url = _strURL + _WebServerName;
                ws.Username = "";
                ws.Password = "";
                ws.NeedCredential = false;
                ws.Domain = "";
                ws.NameSpace = _namespace;
                _type1 = ws.GetWebServiceType();
            }
            return _type1;
        }
        public Assembly GetWebServiceType(bool bHaveSafe)
        {
            // Fixed credentials are supplied, and they take effect only when bHaveSafe is true,
            // because the other branch sets empty ones.
            return GetWebServiceType(bHaveSafe, "YOUR_SERVICE_USERNAME", "YOUR_SERVICE_PASSWORD");
        }
        public object InvokeMethod(string MathodName, object[] args)
        {
            // Uses the Assembly captured by the constructor. A later GetWebServiceType call
            // replaces ws but leaves _type as it was.
            return ws.Invoke(_type, MathodName, args);
        }
    }
}
