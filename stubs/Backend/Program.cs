// Stand-in for the app's server: an ASP.NET Core minimal API on 127.0.0.1, data in memory.
// Start: dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080
namespace FenreRel.Backend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Builds the server with a freshly seeded store; --urls (or ASPNETCORE_URLS) gives the
        /// address, 127.0.0.1 with a free port when none is given.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls("http://127.0.0.1:0");
            }
            builder.Logging.ClearProviders();
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            builder.Services.AddSingleton(new Store());
            var app = builder.Build();
            ApiEndpoints.Map(app);
            GoogleEndpoints.Map(app);
            return app;
        }
    }
}
