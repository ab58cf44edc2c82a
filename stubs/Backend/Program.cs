// Stand-in for the retailer's backend, which can't be had (not rebuilt): an ASP.NET Core minimal API on 127.0.0.1
// answering the app's API calls (HttpServiceApi POSTs JSON to <base>/<request type name without "Request">, with an
// x-functions-key header) from data.json on this machine, and serving the theme page templates.
// Start: dotnet run --project stubs/Backend [--urls http://127.0.0.1:5080] [--data path/to/data.json]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Bradetec.Libraries.ServiceApi;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            WebApplication app;
            try
            {
                app = BackendApp.Build(args);
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is JsonException)
            {
                Console.Error.WriteLine("Backend stand-in: " + e.Message);
                return 2;
            }
            app.Lifetime.ApplicationStarted.Register(() =>
                Console.WriteLine($"Backend stand-in listening on {string.Join(", ", app.Urls)} (data: {app.Configuration[BackendApp.DataKey]})"));
            app.Run();
            return 0;
        }
    }

    /// <summary>
    /// Builds the server. Address: --urls, else ASPNETCORE_URLS, else BACKEND_PORT on 127.0.0.1,
    /// else http://127.0.0.1:5080; loopback addresses only ("http://127.0.0.1:0" takes a free
    /// port: read app.Urls after StartAsync). Data: --data, else BACKEND_DATA, else the data.json
    /// beside the program; templates and images come from the templates and images folders beside
    /// the data file. Key: BACKEND_FUNCTIONS_KEY, else the file's FunctionsKey; empty accepts any key.
    /// </summary>
    public static class BackendApp
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";
        public const string DataKey = "data";

        private static readonly Regex TemplateName = new Regex(@"^[A-Za-z0-9_-]+\.json$");
        private static readonly Regex ImageName = new Regex(@"^[A-Za-z0-9_-]+\.png$");

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            string urls = builder.Configuration["urls"];
            if (string.IsNullOrWhiteSpace(urls))
            {
                string port = Environment.GetEnvironmentVariable("BACKEND_PORT");
                urls = string.IsNullOrWhiteSpace(port) ? DefaultUrl : "http://127.0.0.1:" + port.Trim();
            }
            foreach (string url in urls.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                if (!IsLoopback(url))
                {
                    throw new ArgumentException($"The backend stand-in listens on loopback addresses only, not '{url}'.");
                }
            }
            builder.WebHost.UseUrls(urls);

            string dataPath = Path.GetFullPath(builder.Configuration[DataKey]
                                               ?? Environment.GetEnvironmentVariable("BACKEND_DATA")
                                               ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            builder.Configuration[DataKey] = dataPath;
            CatalogueData data = CatalogueData.Load(dataPath);
            string templatesDirectory = Path.Combine(Path.GetDirectoryName(dataPath), "templates");
            string imagesDirectory = Path.Combine(Path.GetDirectoryName(dataPath), "images");
            string functionsKey = Environment.GetEnvironmentVariable("BACKEND_FUNCTIONS_KEY") ?? data.FunctionsKey ?? string.Empty;
            var functions = new Functions(data);

            WebApplication app = builder.Build();

            app.MapGet("/", () => Results.Text(JsonConvert.SerializeObject(new
            {
                Service = "retailer backend stand-in",
                Functions = Functions.Names.Select(n => "POST /api/" + n),
                Templates = Directory.Exists(templatesDirectory)
                    ? Directory.GetFiles(templatesDirectory, "*.json").Select(f => "GET /templates/" + Path.GetFileName(f)).OrderBy(f => f)
                    : Enumerable.Empty<string>()
            }, Formatting.Indented), "application/json"));

            app.MapPost("/api/{function}", (string function, HttpContext context) => Call(functions, functionsKey, function, context));
            app.MapPost("/{function}", (string function, HttpContext context) => Call(functions, functionsKey, function, context));

            functions.MapPayment(app);
            functions.MapPhotoServices(app);

            app.MapGet("/templates/{name}", (string name) =>
            {
                string path = Path.Combine(templatesDirectory, name);
                return TemplateName.IsMatch(name) && File.Exists(path)
                    ? Results.File(path, "application/json")
                    : Results.NotFound();
            });

            // The design pictures (theme covers) the data names as images/<name>.png.
            app.MapGet("/images/{name}", (string name) =>
            {
                string path = Path.Combine(imagesDirectory, name);
                return ImageName.IsMatch(name) && File.Exists(path)
                    ? Results.File(path, "image/png")
                    : Results.NotFound();
            });

            return app;
        }

        /// <summary>
        /// Checks the key, reads the JSON request, answers it as JSON (Newtonsoft, as the app
        /// reads it). Failures answer 400/401/404 with { "Error": reason }.
        /// </summary>
        private static async Task<IResult> Call(Functions functions, string functionsKey, string function, HttpContext context)
        {
            if (functionsKey.Length > 0 && context.Request.Headers[HttpServiceApi.KeyHeader] != functionsKey)
            {
                return Error(401, $"The {HttpServiceApi.KeyHeader} header is missing or wrong.");
            }
            JObject request;
            try
            {
                string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            }
            catch (JsonException e)
            {
                return Error(400, "The request is not a JSON object: " + e.Message);
            }
            try
            {
                HttpRequest http = context.Request;
                string siteUrl = $"{http.Scheme}://{http.Host}{http.PathBase}";
                object answer = functions.Answer(function, request, siteUrl);
                return Results.Text(JsonConvert.SerializeObject(answer), "application/json");
            }
            catch (FunctionException e)
            {
                return Error(e.StatusCode, e.Message);
            }
            catch (JsonException e)
            {
                return Error(400, "The request does not have the function's shape: " + e.Message);
            }
        }

        private static IResult Error(int statusCode, string message)
        {
            return Results.Text(JsonConvert.SerializeObject(new { Error = message }), "application/json", statusCode: statusCode);
        }

        private static bool IsLoopback(string url)
        {
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out Uri uri))
            {
                return false;
            }
            return uri.IsLoopback || (IPAddress.TryParse(uri.Host.Trim('[', ']'), out IPAddress address) && IPAddress.IsLoopback(address));
        }
    }
}
