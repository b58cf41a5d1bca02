using System.Reflection;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;

namespace Brinotro.Service.Report.Domain.ODataClients;

/// <summary>
/// Service model for a generated OData proxy whose embedded CSDL did not ship: it is built from the
/// proxy types themselves. Each type keeps the server's namespace (the proxy namespace without its
/// prefix), and each entity type gets an entity set of its own name, as on the services.
/// </summary>
public static class ProxyEdmModel
{
    public static IEdmModel Build(Assembly assembly, string proxyNamespacePrefix)
    {
        var builder = new ODataConventionModelBuilder();

        var proxyTypes = assembly.GetTypes()
            .Where(x => x.Namespace != null && x.Namespace.StartsWith(proxyNamespacePrefix) && !x.IsNested && !x.IsGenericType)
            .ToList();

        foreach (var type in proxyTypes.Where(x => x.IsEnum))
        {
            builder.AddEnumType(type);
        }

        foreach (var type in proxyTypes.Where(x => x.IsClass && !x.IsAbstract && typeof(Microsoft.OData.Client.BaseEntityType).IsAssignableFrom(x)))
        {
            if (type.GetProperty("Id") != null)
            {
                builder.AddEntitySet(type.Name, builder.AddEntityType(type));
            }
        }

        foreach (var structuralType in builder.StructuralTypes)
        {
            structuralType.Namespace = structuralType.ClrType.Namespace.Substring(proxyNamespacePrefix.Length);
        }

        foreach (var enumType in builder.EnumTypes)
        {
            enumType.Namespace = enumType.ClrType.Namespace.Substring(proxyNamespacePrefix.Length);
        }

        builder.Namespace = "Default";
        builder.ContainerName = "Container";

        return builder.GetEdmModel();
    }
}
