/*
 * Registers the scoped handler factory and the generic service as open generics so OData
 * controllers can take an IGenericService for any entity type.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Brinotro.Core.Domain.OData.Extensions;

public static class ODataExtensions
{
	/// <summary>
	/// Registers the generic service for OData controllers unless AddGenericService already did.
	/// </summary>
	public static IServiceCollection AddODataGenericService(this IServiceCollection serviceCollection)
	{
		// TryAddScoped adds nothing when the service type is already registered, so an earlier
		// registration of either interface wins.
		serviceCollection.TryAddScoped(typeof(IHandlerFactory<>), typeof(HandlerFactory<>));
		serviceCollection.TryAddScoped(typeof(IGenericService<>), typeof(GenericService<>));
		return serviceCollection;
	}
}
