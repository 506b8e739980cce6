// Stand-in for the remote SMS platform that the SDK in src/sdk calls (the host in URLConfig), which
// can't be had here. In memory, with one seeded demo member; every answer is computed from the
// request and that state. It answers the paths the SDK posts to, on the URL it is given (--urls).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace SmsServer
{
    public class SmsApp
    {
        /// <summary>
        /// Builds the app on url with a freshly seeded member, starts it and returns it.
        /// </summary>
        public static WebApplication Start(string url)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            WebApplication app = builder.Build();
            Paths paths = new Paths(app, new Member());
            AccountPaths.Map(paths);
            PricePaths.Map(paths);
            KeyPaths.Map(paths);
            ListPaths.Map(paths);
            SendPaths.Map(paths);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static void Main(string[] args)
        {
            string url = new ConfigurationBuilder().AddCommandLine(args).Build()["urls"] ?? "http://127.0.0.1:12020";
            WebApplication app = Start(url);
            Console.WriteLine("SMS platform stand-in listening on " + string.Join(", ", app.Urls));
            app.WaitForShutdown();
        }
    }

    /// <summary>
    /// A failure answer: HTTP 200 with a non-zero code and a message naming the cause.
    /// </summary>
    public class Refused : Exception
    {
        public readonly int Code;

        public Refused(int code, string msg) : base(msg)
        {
            Code = code;
        }

        public static Refused Denied(string msg) => new Refused(1, msg);
        public static Refused Invalid(string msg) => new Refused(2, msg);
        public static Refused NotFound(string msg) => new Refused(3, msg);
        public static Refused NoBalance(string msg) => new Refused(4, msg);
    }

    /// <summary>
    /// One posted form, with the member and the key that signed it. Field names are matched exactly,
    /// case included.
    /// </summary>
    public class Call
    {
        readonly Dictionary<string, string> form;
        public readonly Member M;
        public string Key;

        public Call(IFormCollection form, Member m)
        {
            this.form = form.ToDictionary(f => f.Key, f => f.Value.ToString(), StringComparer.Ordinal);
            M = m;
        }

        /// <summary>A form field, "" where it is missing.</summary>
        public string this[string name] => form.GetValueOrDefault(name, "");

        /// <summary>A form field that must be one of the member's keys.</summary>
        public string Known(string name)
        {
            string key = this[name];
            return M.Keys.Any(k => k.ApiKey == key) ? key : throw Refused.Denied("unknown " + name + " '" + key + "'");
        }

        /// <summary>
        /// A selectApiKey or searchApiKey: empty means the signing key, else it must be the member's.
        /// </summary>
        public string Select(string name) => this[name] == "" ? Key : Known(name);

        /// <summary>
        /// Paged rows: pageNo counts from 0 (empty or not a number: 0), 10 rows a page.
        /// </summary>
        public static Dictionary<string, object> Page<T>(IEnumerable<T> rows, string pageNo, string name)
        {
            List<T> all = rows.ToList();
            int.TryParse(pageNo, out int page);
            return new Dictionary<string, object>
            {
                ["size"] = 10,
                ["totalPages"] = (all.Count + 9) / 10,
                ["totalElements"] = all.Count,
                [name] = all.Skip(page * 10).Take(10).ToList(),
            };
        }
    }

    /// <summary>
    /// Maps each path to a handler: every reply is {code, msg, data}, and every path but the open
    /// ones first checks that apiKey is one of the member's keys.
    /// </summary>
    public class Paths
    {
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions(JsonSerializerDefaults.Web) { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        readonly WebApplication app;
        public readonly Member M;

        public Paths(WebApplication app, Member m)
        {
            this.app = app;
            M = m;
        }

        public void Open(string path, Func<Call, object> handle) => Map(path, false, handle);

        public void Post(string path, Func<Call, object> handle) => Map(path, true, handle);

        void Map(string path, bool signed, Func<Call, object> handle)
        {
            app.MapPost(path, async (HttpContext ctx) =>
            {
                Call call = new Call(await ctx.Request.ReadFormAsync(), M);
                string json;
                lock (M)
                {
                    object reply;
                    try
                    {
                        call.Key = signed ? call.Known("apiKey") : call["apiKey"];
                        reply = new { code = 0, msg = "success", data = handle(call) };
                    }
                    catch (Refused e)
                    {
                        reply = new { code = e.Code, msg = e.Message, data = (object)null };
                    }
                    json = JsonSerializer.Serialize(reply, Json);
                }
                return Results.Content(json, "application/json", Encoding.UTF8);
            });
        }
    }

    /// <summary>
    /// Times are epoch milliseconds; dates and times in forms are local time.
    /// </summary>
    public static class Clock
    {
        public static long Now() => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        public static long Parse(string text, string format)
        {
            if (!DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime time))
                throw Refused.Invalid("'" + text + "' is not a time of the form " + format);
            return new DateTimeOffset(time).ToUnixTimeMilliseconds();
        }

        public static string Day(long ms) => DateTimeOffset.FromUnixTimeMilliseconds(ms).ToLocalTime().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
