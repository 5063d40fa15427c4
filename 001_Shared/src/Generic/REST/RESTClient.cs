using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Generic.REST
{
    /// <summary>
    /// Client of one service of a REST API: the service path (with its query) is resolved against
    /// the base address. Objects travel as JSON; answers are read as a JSON array of T or a single T.
    /// </summary>
    public class RESTClient<T>
    {
        private readonly Uri mServiceUri;

        public RESTClient(Uri pBaseAddress, string pService)
        {
            mServiceUri = new Uri(pBaseAddress, pService);
        }

        /// <summary>
        /// Posts the object as a JSON body.
        /// </summary>
        public void Post(T pValue)
        {
            Post(pValue, false, false);
        }

        /// <summary>
        /// Posts the object. With pAsForm the properties go as form fields
        /// (application/x-www-form-urlencoded) instead of a JSON body; then a list is sent as a
        /// parameter array (name[]=a&amp;name[]=b) when pSerializeListAsParamArray is set, or
        /// as one field holding its JSON array otherwise.
        /// </summary>
        public void Post(T pValue, bool pSerializeListAsParamArray, bool pAsForm)
        {
            string body;
            string contentType;
            if (pAsForm)
            {
                body = ToForm(pValue, pSerializeListAsParamArray);
                contentType = "application/x-www-form-urlencoded";
            }
            else
            {
                body = JsonConvert.SerializeObject(pValue);
                contentType = "application/json";
            }
            Send("POST", contentType, body);
        }

        /// <summary>
        /// Gets the service's answer as a list.
        /// </summary>
        public List<T> Get()
        {
            JToken token = JToken.Parse(Send("GET", null, null));
            if (token.Type == JTokenType.Array)
                return token.ToObject<List<T>>();
            return new List<T>() { token.ToObject<T>() };
        }

        private string Send(string pMethod, string pContentType, string pBody)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(mServiceUri);
            request.Method = pMethod;
            request.Accept = "application/json";
            if (pBody != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(pBody);
                request.ContentType = pContentType + "; charset=utf-8";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
            }
            // A status outside 2xx raises a WebException from GetResponse.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static string ToForm(T pValue, bool pSerializeListAsParamArray)
        {
            StringBuilder form = new StringBuilder();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = property.GetValue(pValue, null);
                if (value == null)
                    continue;
                if (value is IEnumerable && !(value is string))
                {
                    if (pSerializeListAsParamArray)
                    {
                        foreach (object item in (IEnumerable)value)
                            AddField(form, property.Name + "[]", Convert.ToString(item));
                    }
                    else
                        AddField(form, property.Name, JsonConvert.SerializeObject(value));
                }
                else
                    AddField(form, property.Name, Convert.ToString(value));
            }
            return form.ToString();
        }

        private static void AddField(StringBuilder pForm, string pName, string pValue)
        {
            if (pForm.Length > 0)
                pForm.Append('&');
            pForm.Append(Uri.EscapeDataString(pName)).Append('=').Append(Uri.EscapeDataString(pValue ?? ""));
        }
    }
}
