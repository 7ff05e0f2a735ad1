// Stand-in for SendGrid's csharp-http-client: a dynamic client that builds the URL from member
// names (client.api.documents → host/api/documents) and sends real HTTP requests with HttpClient.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace SendGrid.CSharp.HTTP.Client
{
    public class Response
    {
        public HttpStatusCode StatusCode { get; }
        public HttpContent Body { get; }
        public HttpResponseHeaders Headers { get; }

        public Response(HttpStatusCode statusCode, HttpContent body, HttpResponseHeaders headers)
        {
            StatusCode = statusCode;
            Body = body;
            Headers = headers;
        }
    }

    public class Client : DynamicObject
    {
        private static readonly HttpClient http = new HttpClient();
        private readonly string host;
        private readonly Dictionary<string, string> defaultHeaders;
        private readonly string version;
        private readonly string urlPath;

        public Client(string host, Dictionary<string, string> requestHeaders = null, string version = null, string urlPath = null)
        {
            this.host = host;
            defaultHeaders = requestHeaders ?? new Dictionary<string, string>();
            this.version = version;
            this.urlPath = urlPath ?? "";
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = new Client(host, defaultHeaders, version, urlPath + "/" + binder.Name);
            return true;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            string body = null, query = null;
            var headers = new Dictionary<string, string>(defaultHeaders);
            var names = binder.CallInfo.ArgumentNames;
            for (int i = 0; i < args.Length; i++)
            {
                string name = i - (args.Length - names.Count) >= 0 ? names[i - (args.Length - names.Count)] : "requestBody";
                if (name == "requestBody") body = args[i] as string;
                else if (name == "queryParams") query = args[i] as string;
                else if (name == "requestHeaders" && args[i] is Dictionary<string, string> extra)
                    foreach (var h in extra) headers[h.Key] = h.Value;
            }
            result = Send(new HttpMethod(binder.Name.ToUpperInvariant()), query, body, headers);
            return true;
        }

        private string BuildUrl(string query)
        {
            string url = host.TrimEnd('/') + (string.IsNullOrEmpty(version) ? "" : "/" + version) + urlPath;
            if (!string.IsNullOrEmpty(query))
                url += (url.Contains("?") ? "&" : "?") + query;
            return url;
        }

        private async Task<Response> Send(HttpMethod method, string query, string body, Dictionary<string, string> headers)
        {
            var request = new HttpRequestMessage(method, BuildUrl(query));
            string mediaType = "application/json";
            foreach (var h in headers)
            {
                if (h.Key.Equals("Authorization", StringComparison.OrdinalIgnoreCase))
                {
                    string[] parts = h.Value.Split(new[] { ' ' }, 2);
                    request.Headers.Authorization = new AuthenticationHeaderValue(parts[0], parts.Length > 1 ? parts[1] : null);
                }
                else if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                    mediaType = h.Value;
                else
                    request.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
            if (body != null)
                request.Content = new StringContent(body, Encoding.UTF8, mediaType);
            HttpResponseMessage response = await http.SendAsync(request).ConfigureAwait(false);
            return new Response(response.StatusCode, response.Content, response.Headers);
        }
    }
}
