/*
 * SOAP header carrying a user name and a password. It is bound by each service's
 * CredentialSoapHeaderValue field.
 */
using System.Web.Services.Protocols;

namespace FYService
{
    /// <summary>
    /// SOAP 头: 客户端代理传来的用户名和密码(各服务共用)
    /// </summary>
    public class CredentialSoapHeader : SoapHeader
    {
        #region 属性
        public string UserName { get; set; }

        public string Password { get; set; }
        #endregion
    }
}
