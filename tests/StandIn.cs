using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using com.obdatra.sdk.api;
using Microsoft.AspNetCore.Builder;
using SmsServer;
using Xunit;

namespace com.obdatra.sdk.tests
{
    /// <summary>
    /// Starts the SMS platform stand-in once for the whole run on a free loopback port, and points
    /// the SDK at it through SMS_API_HOST before the SDK is first used.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string Key = "YOUR_API_KEY";
        readonly WebApplication app = SmsApp.Start("http://127.0.0.1:0");

        public StandIn()
        {
            string url = app.Urls.First();
            Environment.SetEnvironmentVariable("SMS_API_HOST", url);
            if (URLConfig.HostURL != url)
                throw new InvalidOperationException("the SDK was used before SMS_API_HOST was set");
        }

        public static string Md5(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));

        public void Dispose() => app.StopAsync().GetAwaiter().GetResult();
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
