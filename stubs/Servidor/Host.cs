// Stand-in for the laboratory's web server (IIS): hosts the Servicos/*.asmx web services with
// ASP.NET (ApplicationHost + HttpRuntime fed by an HttpListener on 127.0.0.1), serves the files
// under Controls/ by plain GET and answers the JSON auth API (Auth.cs) itself.
// Usage: mono stubs/Servidor/bin/Servidor.exe [port] [dataFile]   (defaults: 8080, ../Dados.xml)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Servidor
{
    public class Host : MarshalByRefObject
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            string dados = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(dir, "Dados.xml"));
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", dir);
            host.Start(port, dados, dir);
            Console.WriteLine("Servidor: http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        public override object InitializeLifetimeService() => null;

        // Runs inside the ASP.NET application domain, so the services share Dados' state.
        public void Start(int port, string dados, string dir)
        {
            Dados.Ficheiro = dados;
            Dados.Controls = Path.Combine(dir, "Controls");
            Dados.Usa(ds => 0);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() => { while (true) { var c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Atende(c, dir)); } }) { IsBackground = true }.Start();
        }

        static void Atende(HttpListenerContext c, string dir)
        {
            try
            {
                string path = c.Request.Url.AbsolutePath.TrimStart('/');
                byte[] body;
                using (var ms = new MemoryStream()) { c.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                if (path.StartsWith("ServicosCore/Auth.API/Auth/", StringComparison.OrdinalIgnoreCase))
                    Auth.Atende(c, path.Substring(27), body);
                else if (path.StartsWith("Controls/", StringComparison.OrdinalIgnoreCase))
                {
                    string f = Dados.FicheiroControls(path.Substring(9));
                    Responde(c, f != null ? 200 : 404, "application/octet-stream", f != null ? File.ReadAllBytes(f) : new byte[0]);
                }
                else if (path.StartsWith("Servicos/", StringComparison.OrdinalIgnoreCase) && path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                    HttpRuntime.ProcessRequest(new Pedido(c, path, body));
                else
                    Responde(c, 404, "text/plain", new byte[0]);
            }
            catch (Exception e) { Console.Error.WriteLine(e); try { c.Response.Abort(); } catch { } }
        }

        public static void Responde(HttpListenerContext c, int status, string tipo, byte[] corpo)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = tipo;
            c.Response.ContentLength64 = corpo.Length;
            c.Response.OutputStream.Write(corpo, 0, corpo.Length);
            c.Response.Close();
        }
    }

    // One request for ASP.NET, with the body read beforehand.
    class Pedido : SimpleWorkerRequest
    {
        readonly HttpListenerContext c;
        readonly byte[] body;
        readonly string page;
        readonly MemoryStream saida = new MemoryStream();

        public Pedido(HttpListenerContext c, string page, byte[] body) : base(page, c.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        { this.c = c; this.body = body; this.page = "/" + page; }

        public override string GetUriPath() => page;
        public override string GetFilePath() => page;
        public override string GetFilePathTranslated() => Path.Combine(HttpRuntime.AppDomainAppPath, page.TrimStart('/'));
        public override string GetPathInfo() => "";
        public override string GetRawUrl() => c.Request.RawUrl;

        public override string GetHttpVerbName() => c.Request.HttpMethod;
        public override string GetRemoteAddress() => c.Request.RemoteEndPoint.Address.ToString();
        public override string GetKnownRequestHeader(int i) => c.Request.Headers[GetKnownRequestHeaderName(i)];
        public override string GetUnknownRequestHeader(string name) => c.Request.Headers[name];
        public override string[][] GetUnknownRequestHeaders() =>
            c.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0).Select(k => new[] { k, c.Request.Headers[k] }).ToArray();
        public override byte[] GetPreloadedEntityBody() => body;
        public override int GetPreloadedEntityBodyLength() => body.Length;
        public override int GetTotalEntityBodyLength() => body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;
        public override void SendStatus(int statusCode, string statusDescription) => c.Response.StatusCode = statusCode;
        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name == "Content-Type") c.Response.ContentType = value;
            else if (name != "Content-Length" && name != "Transfer-Encoding" && name != "Connection") try { c.Response.AddHeader(name, value); } catch { }
        }
        public override void SendResponseFromMemory(byte[] data, int length) => saida.Write(data, 0, length);
        /// <summary>
        /// SendResponseFromMemory only collects output into memory and FlushResponse does nothing,
        /// so nothing goes out until EndOfRequest, which sends the whole response at once with its
        /// length. IIS, by contrast, can send flushed output while the request is still running.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest()
        {
            var b = saida.ToArray();
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }
    }
}
