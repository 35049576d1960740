/*
 * Builds a SOAP client for a web service while the program runs and calls its methods through
 * reflection. GetWebServiceType downloads the service's WSDL from Url, generates client proxy code
 * into the namespace in NameSpace, and compiles it in memory. Invoke takes that compiled assembly,
 * creates the proxy class named after the last part of Url, attaches a credential header when
 * NeedCredential is set, and calls the named method. Set Url and NameSpace before
 * GetWebServiceType, and keep them the same until Invoke, because both methods read them. Both
 * methods rethrow failures as a new Exception that carries the innermost message.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.Xml.Serialization;

namespace MidaRen
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets instances be called by reference across application
    /// domain boundaries.
    /// </summary>
    public class WebServiceProxy : MarshalByRefObject
    {
        /// <summary>
        /// The generated proxy code is placed in this namespace, and Invoke looks up types under
        /// it. Changing it between GetWebServiceType and Invoke makes the lookup fail.
        /// </summary>
        private string @namespace = "FYService";
        private string url;
        private string username;
        private string password;
        private string domain;
        private bool needCredential;

        #region 默认构造函数
        public WebServiceProxy()
        {
        }
        #endregion

        #region 属性
        public string NameSpace
        {
            get { return @namespace; }
            set { @namespace = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        public bool NeedCredential
        {
            get { return needCredential; }
            set { needCredential = value; }
        }
        #endregion

        #region 取得WebService类名
        /// <summary>
        /// Takes the text after the last '/' and before the first '.'. For example,
        /// "a/b/FY_Gift.asmx" becomes "FY_Gift". If the URL ends with '/', the result is empty and
        /// the type lookup in Invoke throws.
        /// </summary>
        private string GetWsClassName(string wsUrl)
        {
            string[] parts = wsUrl.Split('/');
            string[] names = parts[parts.Length - 1].Split('.');
            return names[0];
        }
        #endregion

        #region 动态生成WebService程序集
        public Assembly GetWebServiceType()
        {
            try
            {
                WebClient client = new WebClient();
                // Appends "?WSDL" directly to url, so url must be the service address itself with
                // no query string already on it.
                Stream stream = client.OpenRead(url + "?WSDL");
                ServiceDescription description = ServiceDescription.Read(stream);
                ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
                // Adds the description with empty application name and base URL. Only the "Soap"
                // protocol is imported, as client-side proxy code.
                importer.AddServiceDescription(description, "", "");
                importer.ProtocolName = "Soap";
                importer.Style = ServiceDescriptionImportStyle.Client;
                importer.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateNewAsync;

                CodeNamespace codeNamespace = new CodeNamespace(@namespace);
                CodeCompileUnit compileUnit = new CodeCompileUnit();
                compileUnit.Namespaces.Add(codeNamespace);
                importer.Import(codeNamespace, compileUnit);

                // Compiles in memory into a DLL, not an executable. The four referenced assemblies
                // cover the types the generated proxy code needs.
                CodeDomProvider provider = CodeDomProvider.CreateProvider("C#");
                CompilerParameters parameters = new CompilerParameters();
                parameters.GenerateExecutable = false;
                parameters.GenerateInMemory = true;
                parameters.ReferencedAssemblies.Add("System.dll");
                parameters.ReferencedAssemblies.Add("System.Xml.dll");
                parameters.ReferencedAssemblies.Add("System.Web.Services.dll");
                parameters.ReferencedAssemblies.Add("System.Data.dll");

                CompilerResults results = provider.CompileAssemblyFromDom(parameters, compileUnit);
                // When compilation fails, every compiler error is joined into one message, one per
                // line, and thrown. The catch below rethrows it with that message kept.
                if (results.Errors.HasErrors)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (CompilerError error in results.Errors)
                    {
                        sb.Append(error.ToString());
                        sb.Append(Environment.NewLine);
                    }
                    throw new Exception(sb.ToString());
                }
                return results.CompiledAssembly;
            }
            catch (Exception ex)
            {
                // Uses the inner exception when there is one, so the outer message carries the
                // root cause. Its stack trace is kept only as text, as the message of the new
                // inner exception.
                Exception inner = ex.InnerException ?? ex;
                throw new Exception(inner.Message, new Exception(inner.StackTrace));
            }
        }
        #endregion

        #region 调用WebService方法
        public object Invoke(Assembly assembly, string MathodName, object[] args)
        {
            try
            {
                string className = GetWsClassName(url);
                // Looks up the type with throwOnError and ignoreCase both true, so a name
                // differing only in letter case still matches, and a missing type throws instead
                // of returning null.
                Type serviceType = assembly.GetType(@namespace + "." + className, true, true);
                object service = Activator.CreateInstance(serviceType);
                // The header class must be named CredentialSoapHeader and must have UserName and
                // Password properties, and the service class must expose
                // CredentialSoapHeaderValue. If any of these is missing, the reflection calls fail
                // and the error is rethrown by the catch below.
                if (needCredential)
                {
                    Type headerType = assembly.GetType(@namespace + ".CredentialSoapHeader", true, true);
                    object header = Activator.CreateInstance(headerType);
                    headerType.GetProperty("UserName").SetValue(header, username, null);
                    headerType.GetProperty("Password").SetValue(header, password, null);
                    serviceType.GetProperty("CredentialSoapHeaderValue").SetValue(service, header, null);
                }
                // GetMethod with only a name throws AmbiguousMatchException for overloaded methods
                // and returns null for unknown ones. A null result fails at the call below and is
                // rethrown by the catch.
                MethodInfo method = serviceType.GetMethod(MathodName);
                return method.Invoke(service, args);
            }
            catch (Exception ex)
            {
                // An exception thrown by the remote call arrives wrapped in
                // TargetInvocationException. Unwrapping one level puts the service's own error
                // message on the rethrown exception.
                Exception inner = ex.InnerException ?? ex;
                throw new Exception(inner.Message, new Exception(inner.StackTrace));
            }
        }
        #endregion
    }
}
