using Microsoft.AspNetCore.Http;

namespace Brinotro.Core.Domain.ServicePipelines;

public class ServicePipeline : IServicePipeline
{
	private RequestDelegate? requestDelegate;

	public void InjectRequestDelegate(RequestDelegate requestDelegate) => this.requestDelegate = requestDelegate;

	/// <summary>
	/// Until UseRPCServer has injected the pipeline there is nothing to run, so the request is
	/// answered with 503.
	/// </summary>
	public Task ExecuteAsync(HttpContext httpContext)
	{
		if (requestDelegate == null)
		{
			httpContext.Response.StatusCode = StatusCodes.Status503ServiceUnavailable;
			return Task.CompletedTask;
		}

		return requestDelegate(httpContext);
	}
}
