// Stand-in for the registration (licence) server that CommonConfig's online calls post to.
// It answers the paths and reply shapes that CommonConfig reads, and always refuses:
// /AppManage/RegLog/reg, /update, /del reply {"state":"fail","message":...};
// /getRegCodeInfo, /updateRegInfo reply {"state":0}.
// Usage: mono RegServer.exe [port ...]   (default 1851, the port getRegInfo and updateRegInfo use)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace RegServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var listener = Start(args.Length == 0 ? new[] { "1851" } : args);
            Console.WriteLine("registration server stand-in listening; it refuses every request");
            Thread.Sleep(Timeout.Infinite);
            listener.Stop();
        }

        public static HttpListener Start(params string[] ports)
        {
            var listener = new HttpListener();
            foreach (var port in ports)
                listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
            listener.Start();
            new Thread(() => serve(listener)) { IsBackground = true }.Start();
            return listener;
        }

        static void serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                string reply = null;
                if (path.EndsWith("/getRegCodeInfo") || path.EndsWith("/updateRegInfo"))
                    reply = "{\"state\":0}";
                else if (path.EndsWith("/AppManage/RegLog/reg") || path.EndsWith("/AppManage/RegLog/update") || path.EndsWith("/AppManage/RegLog/del"))
                    reply = "{\"state\":\"fail\",\"message\":\"注册服务器拒绝了请求\"}";
                else
                    ctx.Response.StatusCode = 404;
                var body = Encoding.UTF8.GetBytes(reply ?? "");
                ctx.Response.ContentType = "application/json;charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }
    }
}
