// Stand-in for the licence server, which can't be had here. It listens on 127.0.0.1 only, at the
// port given as its first argument, and refuses every key: each request gets the JSON answer that
// Form1.CheckSsid reads, with "valid" false and no session id.
using System;
using System.Net;
using System.Text;

namespace LicenseServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Licence stand-in listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("{\"valid\":false,\"ssid\":\"\",\"message\":\"License key refused\"}");
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
