// Stands in for the supermarket's two web services (the mobile service and the coupons service):
// serves both on 127.0.0.1 as POST {base}wcfLorvitixScanApp/MobileService.svc/{op}/ and
// POST {base}wcfScanAndShopWithCoupons/CouponsService.svc/{op}/, each call's data contract as JSON.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace ScanAppService
{
    public sealed class ServiceHost : IDisposable
    {
        private readonly WebApplication _App;
        private int _InFlight;

        private ServiceHost(string url, string dataFile)
        {
            Shop shop = new Shop(dataFile ?? Path.Combine(Path.GetDirectoryName(typeof(ServiceHost).Assembly.Location), "ServiceData.json"));
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, new Uri(url).Port));
            _App = builder.Build();
            _App.Use(async (context, next) =>
            {
                Interlocked.Increment(ref _InFlight);
                try
                {
                    await next(context);
                }
                finally
                {
                    Interlocked.Decrement(ref _InFlight);
                }
            });
            _App.MapPost("/wcfLorvitixScanApp/MobileService.svc/{op}/", (HttpContext context, string op) => Answer(context, shop, shop.Mobile, op));
            _App.MapPost("/wcfScanAndShopWithCoupons/CouponsService.svc/{op}/", (HttpContext context, string op) => Answer(context, shop, shop.Coupons, op));
            _App.Start();
            BaseUrl = _App.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First().TrimEnd('/') + "/";
        }

        /// <summary>
        /// Serves the two services on 127.0.0.1 at the url's port (0 = a free one), answering
        /// from dataFile (null = the ServiceData.json beside this assembly).
        /// </summary>
        public static ServiceHost Start(string url = "http://127.0.0.1:0", string dataFile = null)
        {
            return new ServiceHost(url, dataFile);
        }

        /// <summary>
        /// The address served, ending with "/".
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// The calls being answered now.
        /// </summary>
        public int InFlight
        {
            get { return Volatile.Read(ref _InFlight); }
        }

        public void Dispose()
        {
            _App.StopAsync().GetAwaiter().GetResult();
            _App.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        /// <summary>
        /// One call at a time: 404 for a call the service doesn't have, 403 for a wrong pass key,
        /// 400 for a body that isn't the call's data contract.
        /// </summary>
        private static async Task Answer(HttpContext context, Shop shop, Func<string, string, string> service, string op)
        {
            string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            string reply;
            try
            {
                lock (shop)
                {
                    reply = service(op, body);
                }
            }
            catch (UnauthorizedAccessException)
            {
                context.Response.StatusCode = StatusCodes.Status403Forbidden;
                return;
            }
            catch (SerializationException)
            {
                context.Response.StatusCode = StatusCodes.Status400BadRequest;
                return;
            }
            if (reply == null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(reply);
        }

        /// <summary>
        /// dotnet run --project stubs/ScanAppService [-- --urls http://127.0.0.1:5080 [--data file]]
        /// </summary>
        private static void Main(string[] args)
        {
            int urls = Array.IndexOf(args, "--urls");
            int data = Array.IndexOf(args, "--data");
            using (ServiceHost host = Start(urls >= 0 ? args[urls + 1] : "http://127.0.0.1:0", data >= 0 ? args[data + 1] : null))
            {
                Console.WriteLine("Mobile service:  " + host.BaseUrl + "wcfLorvitixScanApp/MobileService.svc/");
                Console.WriteLine("Coupons service: " + host.BaseUrl + "wcfScanAndShopWithCoupons/CouponsService.svc/");
                host._App.WaitForShutdown();
            }
        }
    }
}
