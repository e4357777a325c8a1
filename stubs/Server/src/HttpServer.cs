// Part of the server stand-in (see Program.cs): the HTTP side on one port. POSTs to API paths
// (apiDomainName + path, signed form bodies), the captcha image, file storage under /oss/, the
// version check /version/check and packages under /packages/, admin pushes under /admin/, and the
// web pages the client's browser loads (the login redirect; other pages are blank).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal class HttpServer
    {
        private readonly Api api;
        private readonly HttpListener listener = new HttpListener();

        internal HttpServer(Api api, int port)
        {
            this.api = api;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        internal void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
            string lower = path.ToLowerInvariant();
            try
            {
                if (lower.StartsWith("oss/"))
                {
                    Storage(context, path.Substring(4));
                }
                else if (lower.StartsWith("share/"))
                {
                    Send(context, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(api.SharePage(path.Substring(6))));
                }
                else if (lower.StartsWith("packages/"))
                {
                    SendFile(context, api.FilePath("packages", path.Substring(9)));
                }
                else if (lower == "explorer/getscanlogincode")
                {
                    Send(context, "image/png", Captcha(api.NewCaptcha(request.QueryString["fkey"])));
                }
                else if (lower == "admin/push")
                {
                    Json(context, new JObject { ["clients"] = api.Push.Broadcast(JObject.Parse(Body(request)), s => true) });
                }
                else if (request.HttpMethod == "POST" && (request.ContentType ?? "").StartsWith("multipart/form-data"))
                {
                    Json(context, Multipart(request, lower));
                }
                else if (request.HttpMethod == "POST")
                {
                    var form = HttpUtility.ParseQueryString(Body(request));
                    var values = form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form[k]);
                    string token = request.Headers["token"];
                    Json(context, api.Http(lower, values, token == null ? null : Uri.UnescapeDataString(token), request.Headers["version"]));
                }
                else if (lower.EndsWith("/login") && request.QueryString["url"] != null)
                {
                    // LoginGotoUrl: the web login page signs the browser in and goes on to "url".
                    context.Response.Redirect(request.QueryString["url"]);
                    context.Response.Close();
                }
                else if (api.Picture(lower, request.Url.Query) is byte[] picture)
                {
                    Send(context, "image/png", picture);
                }
                else
                {
                    Send(context, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(api.Page(lower) ?? "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title></title></head><body></body></html>"));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} {1}: {2}", request.HttpMethod, path, ex.Message);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        /// <summary>
        /// Object storage that the STS credentials open: PUT, GET and DELETE on /oss/&lt;bucket&gt;/&lt;key&gt;,
        /// with the SecurityToken of a live credential in the header x-oss-security-token.
        /// </summary>
        private void Storage(HttpListenerContext context, string key)
        {
            string file = api.FilePath("files", key);
            if (file == null || !api.StsValid(context.Request.Headers["x-oss-security-token"]))
            {
                context.Response.StatusCode = 403;
                context.Response.Close();
                return;
            }
            switch (context.Request.HttpMethod)
            {
                case "PUT":
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (var output = File.Create(file))
                    {
                        context.Request.InputStream.CopyTo(output);
                    }
                    context.Response.Close();
                    break;
                case "DELETE":
                    File.Delete(file);
                    context.Response.StatusCode = 204;
                    context.Response.Close();
                    break;
                default:
                    SendFile(context, file);
                    break;
            }
        }

        /// <summary>Serves a file, from the byte that a "Range: bytes=N-" header asks for (DownLoadHelper resumes).</summary>
        private static void SendFile(HttpListenerContext context, string file)
        {
            if (file == null || !File.Exists(file))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            long from = 0;
            string range = context.Request.Headers["Range"];
            if (range != null && range.StartsWith("bytes=") && long.TryParse(range.Substring(6).Split('-')[0], out from) && from > 0 && from < bytes.Length)
            {
                context.Response.StatusCode = 206;
                context.Response.AddHeader("Content-Range", "bytes " + from + "-" + (bytes.Length - 1) + "/" + bytes.Length);
            }
            else
            {
                from = 0;
            }
            Send(context, "application/octet-stream", bytes.Skip((int)from).ToArray());
        }

        private static byte[] Captcha(string code)
        {
            using (var image = new Bitmap(100, 36))
            using (var graphics = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.DrawString(code, font, Brushes.DarkBlue, 8, 4);
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>A multipart/form-data POST (HttpUpload): its text fields and its one file, handed to Api.Upload.</summary>
        private JObject Multipart(HttpListenerRequest request, string path)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            string boundary = "--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1];
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            var fields = new Dictionary<string, string>();
            string fileName = null;
            byte[] file = null;
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None).Where(p => p.Contains("\r\n\r\n")))
            {
                int split = part.IndexOf("\r\n\r\n");
                string head = part.Substring(0, split), value = part.Substring(split + 4, Math.Max(0, part.Length - split - 6));
                string name = head.Split(new[] { "name=\"" }, StringSplitOptions.None)[1].Split('"')[0];
                if (head.Contains("filename=\""))
                {
                    fileName = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(head.Split(new[] { "filename=\"" }, StringSplitOptions.None)[1].Split('"')[0]));
                    file = Encoding.GetEncoding("ISO-8859-1").GetBytes(value);
                }
                else
                {
                    fields[name] = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(value));
                }
            }
            string token = request.Headers["token"];
            return api.Upload(path, fields, fileName, file ?? new byte[0], token == null ? null : Uri.UnescapeDataString(token), request.Url.GetLeftPart(UriPartial.Authority) + "/");
        }

        private static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static void Json(HttpListenerContext context, JObject reply)
        {
            Send(context, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None)));
        }

        private static void Send(HttpListenerContext context, string type, byte[] body)
        {
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
