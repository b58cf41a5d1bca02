// Stand-in for the package Microsoft.OData.Extensions.Client (not served here): the named OData client
// factory and its registration, AddODataClient(name).AddHttpClient(), as the units of work and the
// ODataClientExtensions classes call them.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.OData.Client;

namespace Microsoft.OData.Extensions.Client
{
    /// <summary>Creates a DataServiceContext whose requests go through the named HttpClient.</summary>
    public interface IODataClientFactory
    {
        T CreateClient<T>(Uri serviceRoot, string name) where T : DataServiceContext;
    }

    /// <summary>The named OData client being registered.</summary>
    public interface IODataClientBuilder
    {
        string Name { get; }

        IServiceCollection Services { get; }
    }

    internal sealed class ODataClientBuilder : IODataClientBuilder
    {
        public ODataClientBuilder(IServiceCollection services, string name)
        {
            Services = services;
            Name = name;
        }

        public string Name { get; }

        public IServiceCollection Services { get; }
    }

    internal sealed class ODataClientFactory : IODataClientFactory
    {
        private readonly IHttpClientFactory httpClientFactory;

        public ODataClientFactory(IHttpClientFactory httpClientFactory)
        {
            this.httpClientFactory = httpClientFactory;
        }

        public T CreateClient<T>(Uri serviceRoot, string name) where T : DataServiceContext
        {
            var context = (T)Activator.CreateInstance(typeof(T), serviceRoot);
            context.HttpClientFactory = new NamedHttpClientFactory(httpClientFactory, name);
            return context;
        }

        /// <summary>Hands the context the HttpClient registered under the client's name.</summary>
        private sealed class NamedHttpClientFactory : IHttpClientFactory
        {
            private readonly IHttpClientFactory inner;
            private readonly string name;

            public NamedHttpClientFactory(IHttpClientFactory inner, string name)
            {
                this.inner = inner;
                this.name = name;
            }

            public HttpClient CreateClient(string _) => inner.CreateClient(name);
        }
    }

    public static class ODataClientServiceCollectionExtensions
    {
        public static IODataClientBuilder AddODataClient(this IServiceCollection services, string name)
        {
            services.AddHttpClient();
            services.TryAddSingleton<IODataClientFactory, ODataClientFactory>();
            return new ODataClientBuilder(services, name);
        }

        public static IHttpClientBuilder AddHttpClient(this IODataClientBuilder builder)
        {
            return builder.Services.AddHttpClient(builder.Name);
        }
    }
}
