/*
 * Plain stand-in for the Connected PDF server (sign-in and document rights): an HTTP service on
 * this machine. Posts to "clientid", "token" (email, password) and "user" (token) are answered.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace stubs
{
    public sealed class ConnectedPDFServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly ConcurrentDictionary<String, String> tokens = new ConcurrentDictionary<String, String>();

        public ConnectedPDFServer(String endpoint, params (String email, String password, String name)[] accounts)
        {
            listener.Prefixes.Add(endpoint);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) when (!listener.IsListening) { return; }
                    NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
                    String token = Guid.NewGuid().ToString("N"), email = "", answer = context.Request.Url.Segments[^1] switch
                    {
                        "clientid" => token,
                        "token" when accounts.Any(account => account.email == form["email"] && account.password == form["password"]) && tokens.TryAdd(token, form["email"]) => token,
                        "user" when tokens.TryGetValue(form["token"] ?? "", out email) => email + "\n" + accounts.First(account => account.email == email).name,
                        _ => null,
                    };
                    context.Response.StatusCode = (Int32)(answer == null ? HttpStatusCode.Forbidden : HttpStatusCode.OK);
                    context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(answer ?? "refused"));
                    context.Response.Close();
                }
            });
        }

        public void Dispose() => listener.Close();
    }
}
