// Stand-in for the game's public v1 event API, which can't be reached here. It serves
// GET /v1/world_names.json and GET /v1/events.json?world_id=N on 127.0.0.1 from the data files
// world_names.json and events.json, read anew on every request so that states can be changed
// while the tracker runs. Usage: EventApi.exe PORT [DATA_FOLDER]; the folder defaults to the
// program's own.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace EventApi
{
    static class Program
    {
        static void Main(string[] args)
        {
            string data = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/v1/");
            listener.Start();
            Console.WriteLine("Event API stand-in on " + listener.Prefixes.First());

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string reply;
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/v1/world_names.json":
                        reply = JArray.Parse(File.ReadAllText(Path.Combine(data, "world_names.json"))).ToString();
                        break;
                    case "/v1/events.json":
                        string world = context.Request.QueryString["world_id"];
                        JArray events = (JArray)JObject.Parse(File.ReadAllText(Path.Combine(data, "events.json")))["events"];
                        reply = new JObject(new JProperty("events", new JArray(events.Where(e => (string)e["world_id"] == world)))).ToString();
                        break;
                    default:
                        context.Response.StatusCode = 404;
                        reply = "{\"text\":\"not found\"}";
                        break;
                }
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
