using Microsoft.AspNetCore.Http;

namespace Brinotro.Core.Domain.ServicePipelines;

/// <summary>
/// Holds the application's built request pipeline so requests that do not come over HTTP (RPC)
/// can run through it.
/// </summary>
public interface IServicePipeline
{
	void InjectRequestDelegate(RequestDelegate requestDelegate);

	Task ExecuteAsync(HttpContext httpContext);
}
