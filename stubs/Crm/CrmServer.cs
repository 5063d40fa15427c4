// Stands in for the CRM's REST API (index.php?entryPoint=restapi&action=...) that UtilesCRM
// talks to. An HttpListener on 127.0.0.1 keeps every SMS, e-mail and call it is sent (JSON body
// or form fields, lists as name[] parameter arrays) and answers the history services from what it
// kept: getSms/getEmail/getCall return the entries whose fields equal every filter parameter
// (credentials aside), getAttachment returns one kept attachment with its data.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace Stubs.Crm
{
    public sealed class CrmServer : IDisposable
    {
        private readonly HttpListener mListener = new HttpListener();
        private readonly Thread mThread;
        private readonly JavaScriptSerializer mJson = new JavaScriptSerializer();
        private readonly object mLock = new object();
        private readonly List<Dictionary<string, object>> mEntries = new List<Dictionary<string, object>>();
        private readonly Dictionary<string, Dictionary<string, object>> mAttachments = new Dictionary<string, Dictionary<string, object>>();
        private int mNextId;

        /// <summary>Base address of the stand-in, e.g. http://127.0.0.1:5123/</summary>
        public string BaseAddress { get; }

        public CrmServer()
        {
            BaseAddress = "http://127.0.0.1:" + FreePort() + "/";
            mListener.Prefixes.Add(BaseAddress);
            mListener.Start();
            mThread = new Thread(Serve) { IsBackground = true, Name = "CRM stand-in" };
            mThread.Start();
        }

        /// <summary>Every message kept so far, as it was sent, with its "action".</summary>
        public List<Dictionary<string, object>> Received
        {
            get { lock (mLock) return mEntries.Select(e => new Dictionary<string, object>(e)).ToList(); }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (mListener.IsListening)
            {
                HttpListenerContext context;
                try { context = mListener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Write(context.Response, 500, mJson.Serialize(new { error = ex.Message }));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            NameValueCollection query = context.Request.QueryString;
            string action = query["action"];
            if (query["entryPoint"] != "restapi" || action == null)
            {
                Write(context.Response, 404, mJson.Serialize(new { error = "unknown service" }));
                return;
            }
            switch (action)
            {
                case "createSms":
                case "sendEmail":
                case "createCall":
                    if (context.Request.HttpMethod != "POST")
                        goto default;
                    Keep(action, ReadBody(context.Request));
                    Write(context.Response, 200, mJson.Serialize(new { result = "ok" }));
                    break;
                case "getSms":
                    Write(context.Response, 200, mJson.Serialize(History("createSms", query)));
                    break;
                case "getEmail":
                    Write(context.Response, 200, mJson.Serialize(History("sendEmail", query)));
                    break;
                case "getCall":
                    Write(context.Response, 200, mJson.Serialize(History("createCall", query)));
                    break;
                case "getAttachment":
                    Dictionary<string, object> attachment;
                    lock (mLock)
                        mAttachments.TryGetValue(query["id"] ?? "", out attachment);
                    if (attachment == null)
                        Write(context.Response, 404, mJson.Serialize(new { error = "unknown attachment" }));
                    else
                        Write(context.Response, 200, mJson.Serialize(attachment));
                    break;
                default:
                    Write(context.Response, 405, mJson.Serialize(new { error = "unsupported" }));
                    break;
            }
        }

        private Dictionary<string, object> ReadBody(HttpListenerRequest request)
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            if ((request.ContentType ?? "").StartsWith("application/json"))
                return mJson.Deserialize<Dictionary<string, object>>(body)
                    .ToDictionary(f => f.Key, f => f.Value is System.Collections.ArrayList list ? list.Cast<object>().ToList() : f.Value);

            // Form fields; "name[]" repeated is a list, a field holding a JSON array is one too.
            var fields = new Dictionary<string, object>();
            NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            foreach (string key in form.AllKeys)
            {
                if (key.EndsWith("[]"))
                    fields[key.Substring(0, key.Length - 2)] = form.GetValues(key).Cast<object>().ToList();
                else if (form[key].StartsWith("["))
                    fields[key] = mJson.Deserialize<List<object>>(form[key]);
                else
                    fields[key] = form[key];
            }
            return fields;
        }

        private void Keep(string action, Dictionary<string, object> message)
        {
            lock (mLock)
            {
                var entry = new Dictionary<string, object>(message);
                entry["action"] = action;
                entry["id"] = (++mNextId).ToString();
                entry["date_entered"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (action == "sendEmail" && message.ContainsKey("adjuntos") && message["adjuntos"] is IEnumerable<object> contents)
                {
                    List<object> names = message.ContainsKey("nombreAdjunto") ? (message["nombreAdjunto"] as IEnumerable<object>)?.ToList() : null;
                    var kept = new List<object>();
                    int i = 0;
                    foreach (object content in contents)
                    {
                        string name = names != null && i < names.Count ? Convert.ToString(names[i]) : "adjunto" + (i + 1);
                        string id = entry["id"] + "-" + (++i);
                        mAttachments[id] = new Dictionary<string, object>
                        {
                            { "id", id }, { "name", name }, { "mimetype", MimeMapping.GetMimeMapping(name) }, { "data", Convert.ToString(content) },
                        };
                        kept.Add(id);
                    }
                    entry["adjuntos"] = kept;
                }
                mEntries.Add(entry);
            }
        }

        private List<Dictionary<string, object>> History(string action, NameValueCollection filter)
        {
            var answer = new List<Dictionary<string, object>>();
            lock (mLock)
            {
                foreach (Dictionary<string, object> entry in mEntries.Where(e => (string)e["action"] == action))
                {
                    bool matches = filter.AllKeys
                        .Where(k => k != "entryPoint" && k != "action" && k != "user" && k != "password")
                        .All(k => entry.ContainsKey(k) && Convert.ToString(entry[k]) == filter[k]);
                    if (matches)
                        answer.Add(ToHistory(entry));
                }
            }
            return answer;
        }

        private Dictionary<string, object> ToHistory(Dictionary<string, object> entry)
        {
            string Field(string name) => entry.ContainsKey(name) ? Convert.ToString(entry[name]) : null;
            var history = new Dictionary<string, object>
            {
                { "id", Field("id") },
                { "date_entered", Field("date_entered") },
                { "deleted", "0" },
                { "autor", Field("autor") },
                { "nombreContacto", Field("nombreContacto") },
                { "parent_type", Field("objeto") },
                { "parent_name", Field("nombreObjeto") },
                { "status", "sent" },
            };
            switch (Field("action"))
            {
                case "createSms":
                    history["destinatario"] = Field("dest");
                    history["description"] = Field("txt");
                    history["acuse_recibo"] = Field("acuseRecibo");
                    history["certificado"] = Field("certificado");
                    history["direction"] = "outgoing";
                    break;
                case "sendEmail":
                    history["destinatario"] = Field("to");
                    history["name"] = Field("subject");
                    history["description"] = Field("body");
                    history["direction"] = Field("direction");
                    if (entry.ContainsKey("adjuntos"))
                        history["adjuntos"] = ((IEnumerable<object>)entry["adjuntos"])
                            .Select(id => new Dictionary<string, object> { { "id", id }, { "name", mAttachments[(string)id]["name"] } })
                            .ToList();
                    break;
                case "createCall":
                    history["destinatario"] = Field("numerotelefono");
                    history["name"] = Field("name");
                    history["direction"] = Field("direction");
                    history["status"] = Field("status");
                    history["description"] = string.Format("{0}h {1}m", Field("duration_hours"), Field("duration_minutes"));
                    break;
            }
            return history;
        }

        private static void Write(HttpListenerResponse response, int status, string json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.OutputStream.Close();
        }

        public void Dispose()
        {
            mListener.Stop();
            mListener.Close();
            mThread.Join(TimeSpan.FromSeconds(5));
        }
    }
}
