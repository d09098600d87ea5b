// Stand-in for the device cloud (https://h2.devicecloud.example/api/v1/, https://update.devicecloud.example/releases),
// a sign-in and update service that cannot be reached from here. Written from its callers (src/Model/Service/ApiClient.cs,
// fRegistration, fErrorlog, fMain, the Squirrel stand-in): an HTTP server on 127.0.0.1 that keeps what it receives in
// its folder and answers from it.
//   POST api/v1/post      account      -> accounts/<email>.json      (an e-mail already there or without '@': error)
//   POST api/v1/code      e-mail       -> codes/<email>.txt          (a new 6-digit code, sent back as "code")
//   POST api/v1/upload    file "log"   -> uploads/<file name>
//   POST api/v1/register  device state -> devices/<ident>.json
//   POST api/v1/product   version      <- firmware/<version>.bin     (the newest one above the given version, base64)
//   GET  releases[/name]               <- releases/RELEASES and the packages it lists
// Start: mono CloudServer.exe <folder> [port]   (prints the two addresses for welrizo.exe.config)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public class CloudServer
    {
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        public string Folder { get; }
        public int Port { get; }
        public string UrlServer => "http://127.0.0.1:" + Port + "/api/v1/";
        public string UrlUpdate => "http://127.0.0.1:" + Port + "/releases";

        /// <param name="port">0 takes a free port.</param>
        public CloudServer(string folder, int port = 0)
        {
            Folder = Path.GetFullPath(folder);
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var server = new CloudServer(args.Length > 0 ? args[0] : "cloud", args.Length > 1 ? int.Parse(args[1]) : 0);
            server.Start();
            Console.WriteLine("Device cloud stand-in, folder " + server.Folder);
            Console.WriteLine("UrlServer " + server.UrlServer);
            Console.WriteLine("UrlUpdate " + server.UrlUpdate);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            foreach (string dir in new[] { "accounts", "codes", "uploads", "devices", "firmware", "releases" })
                Directory.CreateDirectory(Path.Combine(Folder, dir));
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Reply(context, 500, new JObject { ["status"] = "error", ["message"] = ex.Message }); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            if (context.Request.HttpMethod == "GET")
            {
                if (path == "releases")
                    Release(context);
                else if (path.StartsWith("releases/") && File.Exists(FileIn("releases", path.Substring(9))))
                    Send(context, 200, File.ReadAllBytes(FileIn("releases", path.Substring(9))), "application/octet-stream");
                else
                    Reply(context, 404, Status("error", "not found: " + path));
                return;
            }
            if (path == "api/v1/upload")
            {
                Upload(context);
                return;
            }
            JObject body = JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
            string email = (string)body["email"] ?? "";
            switch (path)
            {
                case "api/v1/post":
                    if (!email.Contains("@"))
                        Reply(context, 200, Status("error", "invalid e-mail: " + email));
                    else if (File.Exists(FileIn("accounts", email + ".json")))
                        Reply(context, 200, Status("error", "account exists: " + email));
                    else
                    {
                        File.WriteAllText(FileIn("accounts", email + ".json"), body.ToString());
                        Reply(context, 200, Status("success", "account registered: " + email));
                    }
                    break;
                case "api/v1/code":
                    if (!email.Contains("@"))
                        Reply(context, 200, Status("error", "invalid e-mail: " + email));
                    else
                    {
                        string code = new Random().Next(100000, 1000000).ToString();
                        File.WriteAllText(FileIn("codes", email + ".txt"), code);
                        JObject reply = Status("success", "code sent to " + email);
                        reply["code"] = code;
                        Reply(context, 200, reply);
                    }
                    break;
                case "api/v1/register":
                    string device = (string)body["ident"] ?? (string)body["serial"] ?? "unknown";
                    File.WriteAllText(FileIn("devices", device + ".json"), body.ToString());
                    Reply(context, 200, Status("success", "device state saved: " + device));
                    break;
                case "api/v1/product":
                    Product(context, (string)body["version"] ?? "");
                    break;
                default:
                    Reply(context, 404, Status("error", "not found: " + path));
                    break;
            }
        }

        // The newest firmware/<version>.bin above the device's version.
        private void Product(HttpListenerContext context, string version)
        {
            string newest = Directory.GetFiles(Path.Combine(Folder, "firmware"), "*.bin")
                .Select(Path.GetFileNameWithoutExtension)
                .Where(v => ToVersion(v) > ToVersion(version))
                .OrderBy(ToVersion).LastOrDefault();
            if (newest == null)
            {
                Reply(context, 200, Status("error", "no firmware newer than " + version));
                return;
            }
            string firmware = Convert.ToBase64String(File.ReadAllBytes(FileIn("firmware", newest + ".bin")));
            JObject reply = Status("success", newest);
            reply["firmware"] = firmware;
            using (MD5 md5 = MD5.Create())
                reply["checksum"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(firmware)).Select(b => b.ToString("x2")));
            Reply(context, 200, reply);
        }

        // The newest release that releases/RELEASES lists ("SHA1 Name-1.2.3-full.nupkg size" per line).
        private void Release(HttpListenerContext context)
        {
            string list = FileIn("releases", "RELEASES");
            string newest = File.Exists(list) ? File.ReadAllLines(list)
                .Select(l => Regex.Match(l, @"-(\d+(?:\.\d+)*)-full\.nupkg\s")).Where(m => m.Success)
                .Select(m => m.Groups[1].Value).OrderBy(ToVersion).LastOrDefault() : null;
            if (newest == null)
            {
                Reply(context, 404, Status("error", "no release listed"));
                return;
            }
            JObject reply = Status("success", "");
            reply["version"] = newest;
            reply["description"] = "release " + newest;
            Reply(context, 200, reply);
        }

        // multipart/form-data: the part named "log" is kept under its file name.
        private void Upload(HttpListenerContext context)
        {
            byte[] data;
            using (var buffer = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(buffer);
                data = buffer.ToArray();
            }
            string boundary = "--" + Regex.Match(context.Request.ContentType ?? "", "boundary=\"?([^\";]+)").Groups[1].Value;
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(data);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n");
                if (headerEnd < 0 || !Regex.IsMatch(part.Substring(0, headerEnd), "name=\"?log\"?[;\\r]"))
                    continue;
                string name = Path.GetFileName(Regex.Match(part.Substring(0, headerEnd), "filename=\"?([^\";\\r\\n]+)").Groups[1].Value);
                string content = part.Substring(headerEnd + 4, part.Length - headerEnd - 6);
                File.WriteAllBytes(FileIn("uploads", name), Encoding.GetEncoding("ISO-8859-1").GetBytes(content));
                Reply(context, 200, Status("success", "file received: " + name));
                return;
            }
            Reply(context, 400, Status("error", "no file"));
        }

        private static Version ToVersion(string text)
        {
            Match match = Regex.Match(text ?? "", @"\d+(\.\d+){0,3}");
            Version version;
            return match.Success && Version.TryParse(match.Value.Contains(".") ? match.Value : match.Value + ".0", out version) ? version : new Version(0, 0);
        }

        private string FileIn(string dir, string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(Folder, dir, name);
        }

        private static JObject Status(string status, string message)
        {
            return new JObject { ["status"] = status, ["message"] = message };
        }

        private static void Reply(HttpListenerContext context, int code, JObject body)
        {
            Send(context, code, Encoding.UTF8.GetBytes(body.ToString(Formatting.None)), "application/json");
        }

        private static void Send(HttpListenerContext context, int code, byte[] data, string type)
        {
            context.Response.StatusCode = code;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
