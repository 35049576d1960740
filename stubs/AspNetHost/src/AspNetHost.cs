// Stand-in for IIS: a plain ASP.NET host (System.Web.Hosting over HttpListener on 127.0.0.1) serving one folder (not the real product).
// 用法: mono AspNetHost.exe <物理目录> <端口>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
    public class Program
    {
        #region 入口
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("用法: mono AspNetHost.exe <物理目录> <端口>");
                return 1;
            }
            string strDir = Path.GetFullPath(args[0]);
            int iPort = int.Parse(args[1]);

            Console.WriteLine("ASP.NET host: http://127.0.0.1:" + iPort + "/ -> " + strDir);
            // bin 目录有变化时 ASP.NET 会卸载应用域, 此时重新建立宿主
            while (true)
            {
                CopySelfToBin(strDir);
                Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", strDir);
                host.Listen(iPort);
                try
                {
                    while (true)
                    {
                        Thread.Sleep(1000);
                        host.Ping();
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("应用域已卸载, 重新启动: " + DateTime.Now.ToString("HH:mm:ss"));
                }
            }
        }
        #endregion

        #region 宿主程序集复制到 bin
        /// <summary>
        /// ApplicationHost 要求宿主程序集位于应用的 bin 目录
        /// </summary>
        private static void CopySelfToBin(string strDir)
        {
            string strSelf = typeof(Program).Assembly.Location;
            string strBin = Path.Combine(strDir, "bin");
            Directory.CreateDirectory(strBin);
            string strCopy = Path.Combine(strBin, Path.GetFileName(strSelf));
            if (!File.Exists(strCopy) || File.GetLastWriteTimeUtc(strCopy) != File.GetLastWriteTimeUtc(strSelf))
            {
                File.Copy(strSelf, strCopy, true);
                File.SetLastWriteTimeUtc(strCopy, File.GetLastWriteTimeUtc(strSelf));
            }
        }
        #endregion
    }

    /// <summary>
    /// 在 ASP.NET 应用域内运行的监听器
    /// </summary>
    public class Host : MarshalByRefObject
    {
        private HttpListener _Listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Ping()
        {
        }

        #region 监听
        public void Listen(int iPort)
        {
            // 应用域卸载时释放端口
            AppDomain.CurrentDomain.DomainUnload += delegate { _Listener.Close(); };
            _Listener = new HttpListener();
            _Listener.Prefixes.Add("http://127.0.0.1:" + iPort + "/");
            _Listener.Start();
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Loop()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = _Listener.GetContext();
                    ThreadPool.QueueUserWorkItem(delegate { Process(context); });
                }
            }
            catch (Exception)
            {
                // 监听器已关闭
            }
        }

        private void Process(HttpListenerContext context)
        {
            try
            {
                HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
            }
        }
        #endregion
    }

    /// <summary>
    /// 把 HttpListener 的请求交给 ASP.NET, 把应答写回
    /// </summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private HttpListenerContext _Context;
        private HttpListenerRequest _Request;
        private HttpListenerResponse _Response;
        private MemoryStream _Body = new MemoryStream();
        private byte[] _Entity;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            _Context = context;
            _Request = context.Request;
            _Response = context.Response;
            using (MemoryStream ms = new MemoryStream())
            {
                if (_Request.HasEntityBody)
                    _Request.InputStream.CopyTo(ms);
                _Entity = ms.ToArray();
            }
        }

        #region 请求
        public override string GetUriPath() { return _Request.Url.AbsolutePath; }
        public override string GetQueryString() { return _Request.Url.Query.TrimStart('?'); }
        public override string GetRawUrl() { return _Request.RawUrl; }
        public override string GetHttpVerbName() { return _Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + _Request.ProtocolVersion; }
        public override string GetProtocol() { return "http"; }
        public override string GetServerName() { return _Request.Url.Host; }
        public override string GetLocalAddress() { return _Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _Request.LocalEndPoint.Port; }
        public override string GetRemoteAddress() { return _Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _Request.RemoteEndPoint.Port; }
        public override string GetRemoteName() { return GetRemoteAddress(); }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderContentLength)
                return _Entity.Length > 0 ? _Entity.Length.ToString() : _Request.Headers["Content-Length"];
            return _Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return _Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            foreach (string strName in _Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(strName) < 0)
                    list.Add(new string[] { strName, _Request.Headers[strName] });
            }
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return _Entity; }
        public override int GetPreloadedEntityBodyLength() { return _Entity.Length; }
        public override int GetTotalEntityBodyLength() { return _Entity.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// Always 0, because the constructor has already read the whole request body into _Entity
        /// and reports it as preloaded; large uploads are held in memory in full.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        #endregion

        #region 应答
        public override void SendStatus(int statusCode, string statusDescription)
        {
            _Response.StatusCode = statusCode;
            _Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        /// <summary>
        /// Framing, connection, server and date headers from ASP.NET are dropped and left to
        /// HttpListener. Content-type is set through ContentType, and all other headers are
        /// appended as given.
        /// </summary>
        public override void SendUnknownResponseHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                case "transfer-encoding":
                case "connection":
                case "keep-alive":
                case "server":
                case "date":
                    break;
                case "content-type":
                    _Response.ContentType = value;
                    break;
                default:
                    _Response.AppendHeader(name, value);
                    break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            _Body.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                if (length < 0)
                    length = fs.Length - offset;
                byte[] data = new byte[length];
                fs.Seek(offset, SeekOrigin.Begin);
                int n = fs.Read(data, 0, data.Length);
                _Body.Write(data, 0, n);
            }
        }

        /// <summary>
        /// A flush sends nothing: unlike a server that streams output, the body is collected in
        /// _Body and written once with its length in EndOfRequest, so clients see nothing until the
        /// page ends.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            try
            {
                _Response.ContentLength64 = _Body.Length;
                _Body.WriteTo(_Response.OutputStream);
                _Response.OutputStream.Close();
                _Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
        }
        #endregion
    }
}
