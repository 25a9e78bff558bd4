// Stand-in for the web server xsp4, which crashes on Mono 6.8 (Debian's mono-xsp4 4.2).
// Same options: --address 127.0.0.1 --port 52881 --root <site folder>. Plain HTTP only.
// An HttpListener in the default AppDomain hands each request to an ASP.NET AppDomain
// (System.Web.Hosting.ApplicationHost) which runs it through HttpRuntime.ProcessRequest.
// When ASP.NET unloads its domain (site files changed), a new one is created, as xsp does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WelneNor.AsmxHost
{
    [Serializable]
    public class RequestData
    {
        public string Verb, Path, Query, RawUrl, Protocol, RemoteAddress, LocalAddress;
        public int RemotePort, LocalPort;
        public byte[] Body;
        public string[][] Headers;
    }

    [Serializable]
    public class ResponseData
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    public static class Program
    {
        static string root;
        static Host host;
        static readonly object hostLock = new object();

        public static int Main(string[] args)
        {
            string address = "127.0.0.1", port = "8080";
            root = Directory.GetCurrentDirectory();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--address": address = args[i + 1]; break;
                    case "--port": port = args[i + 1]; break;
                    case "--root": root = args[i + 1]; break;
                    // Any option other than these three ends the program with exit code 2 before
                    // anything is listened on. xsp4 accepts further options such as --applications
                    // or --verbose. Because the loop needs a value after each option, a last
                    // option with nothing after it is skipped silently.
                    default: Console.Error.WriteLine("usage: AsmxHost.exe --address A --port P --root DIR"); return 2;
                }
            }
            root = Path.GetFullPath(root).TrimEnd('/') + "/";

            // The ASP.NET domain only probes ROOT/bin: put this assembly there (only when it differs).
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(root, "bin", Path.GetFileName(self));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            if (!File.Exists(copy) || new FileInfo(copy).Length != new FileInfo(self).Length
                || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
                File.Copy(self, copy, true);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            // Clients may name the loopback address "localhost" (the app does): accept that Host header too.
            if (address == "127.0.0.1") listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://" + address + ":" + port + "/ root=" + root);
            GetHost();
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static Host GetHost(bool renew = false)
        {
            lock (hostLock)
            {
                if (host == null || renew)
                    host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
                return host;
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            try
            {
                var rq = ctx.Request;
                var data = new RequestData
                {
                    Verb = rq.HttpMethod, Path = rq.Url.AbsolutePath, Query = rq.Url.Query.TrimStart('?'),
                    RawUrl = rq.RawUrl, Protocol = "HTTP/" + rq.ProtocolVersion,
                    RemoteAddress = rq.RemoteEndPoint.Address.ToString(), RemotePort = rq.RemoteEndPoint.Port,
                    LocalAddress = rq.LocalEndPoint.Address.ToString(), LocalPort = rq.LocalEndPoint.Port,
                };
                var ms = new MemoryStream();
                rq.InputStream.CopyTo(ms);
                data.Body = ms.ToArray();
                var headers = new List<string[]>();
                foreach (string k in rq.Headers.AllKeys) headers.Add(new[] { k, rq.Headers[k] });
                data.Headers = headers.ToArray();

                ResponseData res;
                Host h = GetHost();
                try { res = h.Process(data); }
                catch (AppDomainUnloadedException)
                {
                    lock (hostLock) if (host == h) GetHost(true);
                    res = GetHost().Process(data);
                }

                var rs = ctx.Response;
                rs.StatusCode = res.Status;
                rs.StatusDescription = res.StatusText;
                foreach (var hd in res.Headers)
                {
                    switch (hd[0].ToLowerInvariant())
                    {
                        case "content-type": rs.ContentType = hd[1]; break;
                        case "content-length": case "transfer-encoding": case "connection": case "keep-alive":
                        case "date": case "server": break;
                        default: try { rs.Headers.Add(hd[0], hd[1]); } catch (ArgumentException) { } break;
                    }
                }
                byte[] body = res.Body ?? new byte[0];
                rs.ContentLength64 = body.Length;
                rs.OutputStream.Write(body, 0, body.Length);
                rs.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("AsmxHost: " + e);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }

    /// <summary>Lives in the ASP.NET AppDomain.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public ResponseData Process(RequestData data)
        {
            var wr = new WorkerRequest(data);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne(TimeSpan.FromMinutes(5));
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    class WorkerRequest : HttpWorkerRequest
    {
        readonly RequestData rq;
        readonly string filePath, pathInfo;
        public readonly ResponseData Response = new ResponseData();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(RequestData data)
        {
            rq = data;
            // "/martinique/ApplicationMobile.asmx/GetProfil" -> file path + path info "/GetProfil"
            int i = rq.Path.IndexOf(".asmx/", StringComparison.OrdinalIgnoreCase);
            filePath = i < 0 ? rq.Path : rq.Path.Substring(0, i + 5);
            pathInfo = i < 0 ? "" : rq.Path.Substring(i + 5);
        }

        string Root => HttpRuntime.AppDomainAppPath;

        public override string GetUriPath() => rq.Path;
        public override string GetQueryString() => rq.Query;
        public override byte[] GetQueryStringRawBytes() => System.Text.Encoding.UTF8.GetBytes(rq.Query ?? "");
        public override string GetRawUrl() => rq.RawUrl;
        public override string GetHttpVerbName() => rq.Verb;
        public override string GetHttpVersion() => rq.Protocol;
        public override string GetProtocol() => "http";
        public override string GetRemoteAddress() => rq.RemoteAddress;
        public override int GetRemotePort() => rq.RemotePort;
        public override string GetLocalAddress() => rq.LocalAddress;
        public override int GetLocalPort() => rq.LocalPort;
        public override string GetServerName() => rq.LocalAddress;
        public override string GetAppPath() => "/";
        public override string GetAppPathTranslated() => Root;
        public override string GetFilePath() => filePath;
        public override string GetFilePathTranslated() => MapPath(filePath);
        public override string GetPathInfo() => pathInfo;
        public override string MapPath(string virtualPath) =>
            Path.Combine(Root, (virtualPath ?? "").TrimStart('/').Replace('\\', '/'));
        public override string GetServerVariable(string name) => name == "SERVER_PROTOCOL" ? rq.Protocol : "";
        public override byte[] GetPreloadedEntityBody() => rq.Body;
        public override int GetPreloadedEntityBodyLength() => rq.Body.Length;
        public override int GetTotalEntityBodyLength() => rq.Body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        string Header(string name)
        {
            foreach (var h in rq.Headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }
        public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => Header(name);
        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var h in rq.Headers)
                if (GetKnownRequestHeaderIndex(h[0]) < 0) list.Add(h);
            return list.ToArray();
        }

        public override void SendStatus(int statusCode, string statusDescription)
        { Response.Status = statusCode; Response.StatusText = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) =>
            Response.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
        public override void SendUnknownResponseHeader(string name, string value) =>
            Response.Headers.Add(new[] { name, value });
        public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                if (length < 0) length = f.Length - offset;
                f.Seek(offset, SeekOrigin.Begin);
                var buf = new byte[length];
                int n = f.Read(buf, 0, buf.Length);
                Output.Write(buf, 0, n);
            }
        }
        public override void SendResponseFromFile(IntPtr handle, long offset, long length) =>
            throw new NotSupportedException();
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() => Done.Set();
    }
}
