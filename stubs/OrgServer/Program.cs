// Stand-in for the organisation server and the recognition device: one plain HTTP server on 127.0.0.1.
//   GET  /dept  -> the departments JSON file given with --depts (an array of objects with the Dept fields
//                  Id, Pid, Simplename, Fullname, Pids, Version, Num, Tips), re-read on every request.
//   POST /iris  <- a JSON array of {personId, irisL1, irisL2, irisR1, irisR2} (templates in base64, null when
//                  absent); answers {"count": N}, N being the entries it took (a personId and at least one template).
// Usage: mono OrgServer.exe --port 8090 --depts depts.json
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace OrgServer
{
    static class Program
    {
        static JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        static int Main(string[] args)
        {
            int port = 8090;
            string deptsFile = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--depts")
                    deptsFile = args[i + 1];
            }
            if (deptsFile == null)
            {
                Console.Error.WriteLine("Usage: mono OrgServer.exe --port 8090 --depts depts.json");
                return 1;
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OrgServer listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                string body;
                try
                {
                    body = Handle(context.Request, deptsFile, ref status);
                }
                catch (Exception ex)
                {
                    status = ex is ArgumentException || ex is InvalidOperationException ? 400 : 500;
                    body = serializer.Serialize(new Dictionary<string, object> { { "error", ex.Message } });
                }
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " -> " + status);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Handle(HttpListenerRequest request, string deptsFile, ref int status)
        {
            if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/dept")
            {
                string text = File.ReadAllText(deptsFile, Encoding.UTF8);
                if (!(serializer.DeserializeObject(text) is object[]))
                    throw new IOException(deptsFile + " does not hold a JSON array");
                return text;
            }
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/iris")
            {
                string text;
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                object[] entries = serializer.DeserializeObject(text) as object[];
                if (entries == null)
                    throw new ArgumentException("body is not a JSON array");
                int count = 0;
                foreach (object item in entries)
                {
                    Dictionary<string, object> entry = item as Dictionary<string, object>;
                    if (entry != null && entry.ContainsKey("personId") && entry["personId"] != null && HasTemplate(entry))
                        count++;
                }
                return "{\"count\":" + count + "}";
            }
            status = 404;
            return "{\"error\":\"not found\"}";
        }

        static bool HasTemplate(Dictionary<string, object> entry)
        {
            foreach (string key in new[] { "irisL1", "irisL2", "irisR1", "irisR2" })
            {
                object value;
                if (entry.TryGetValue(key, out value) && value is string && Convert.FromBase64String((string)value).Length > 0)
                    return true;
            }
            return false;
        }
    }
}
