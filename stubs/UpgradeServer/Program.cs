// Stand-in for the upgrade server: answers VersionManager's upgrade check on this machine.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace UpgradeServer
{
    public static class Program
    {
        // Usage: mono UpgradeServer.exe <url prefix> <newest version>
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: mono UpgradeServer.exe <url prefix> <newest version>");
                Environment.Exit(1);
            }
            Version newest = new Version(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Listening on " + args[0] + ", newest version " + newest);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer = "[OK]";
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.ASCII))
                {
                    body = reader.ReadToEnd();
                }
                if (context.Request.HttpMethod == "POST")
                {
                    NameValueCollection form = HttpUtility.ParseQueryString(body);
                    Version asked;
                    if (Version.TryParse(form["Major"] + "." + form["Minor"] + "." + form["Build"], out asked) && newest > asked)
                    {
                        answer = "[NEW]" + newest;
                    }
                }
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url + " " + body + " -> " + answer);
                byte[] bytes = Encoding.ASCII.GetBytes(answer);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
