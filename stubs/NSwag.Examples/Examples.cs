// Stand-in for the package NSwag.Examples (not served here): example providers for request and
// response models (IExampleProvider<T>, used by the Examples folders of 008, 011, 013 and 019), their
// registration and the hook that puts each example into the NSwag OpenAPI document's schemas.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using NJsonSchema.Generation;
using NJsonSchema.NewtonsoftJson.Generation;
using NSwag.Generation;

namespace NSwag.Examples
{
    /// <summary>Supplies the example shown in the OpenAPI document for the model T.</summary>
    public interface IExampleProvider<out T>
    {
        T GetExample();
    }

    public static class ExampleProviderExtensions
    {
        /// <summary>Registers every IExampleProvider&lt;T&gt; implementation found in the given assemblies.</summary>
        public static IServiceCollection AddExampleProviders(this IServiceCollection services, params Assembly[] assemblies)
        {
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition))
            {
                foreach (var providerType in type.GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IExampleProvider<>)))
                {
                    services.AddTransient(providerType, type);
                }
            }

            return services;
        }

        /// <summary>Adds the registered examples to the schemas of the generated document.</summary>
        public static OpenApiDocumentGeneratorSettings AddExamples(this OpenApiDocumentGeneratorSettings settings, IServiceProvider serviceProvider)
        {
            settings.SchemaSettings.SchemaProcessors.Add(new ExampleSchemaProcessor(serviceProvider, settings.SchemaSettings));
            return settings;
        }
    }

    /// <summary>Sets JsonSchema.Example from the provider registered for the schema's type, serialized as the API serializes it.</summary>
    internal sealed class ExampleSchemaProcessor : ISchemaProcessor
    {
        private readonly IServiceProvider serviceProvider;
        private readonly JsonSchemaGeneratorSettings schemaSettings;

        public ExampleSchemaProcessor(IServiceProvider serviceProvider, JsonSchemaGeneratorSettings schemaSettings)
        {
            this.serviceProvider = serviceProvider;
            this.schemaSettings = schemaSettings;
        }

        public void Process(SchemaProcessorContext context)
        {
            var type = context.ContextualType.Type;
            if (type.IsGenericTypeDefinition || type.IsPointer || type.IsByRef)
            {
                return;
            }

            var providerType = typeof(IExampleProvider<>).MakeGenericType(type);
            var provider = serviceProvider.GetService(providerType);
            if (provider == null)
            {
                return;
            }

            var example = providerType.GetMethod(nameof(IExampleProvider<object>.GetExample)).Invoke(provider, null);
            context.Schema.Example = schemaSettings switch
            {
                SystemTextJsonSchemaGeneratorSettings s => JToken.Parse(System.Text.Json.JsonSerializer.Serialize(example, type, s.SerializerOptions)),
                NewtonsoftJsonSchemaGeneratorSettings n => JToken.FromObject(example, Newtonsoft.Json.JsonSerializer.Create(n.SerializerSettings)),
                _ => JToken.FromObject(example)
            };
        }
    }
}
