/*
 * Adds ClaimTransformationMiddleware to the request pipeline at whatever position
 * UseClaimTransformation is called during pipeline setup.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Brinotro.Service.Gateway.Middlewares;

public static class ClaimTransformationMiddlewareExtensions
{
	public static IApplicationBuilder UseClaimTransformation(this IApplicationBuilder builder)
	{
		return builder.UseMiddleware<ClaimTransformationMiddleware>();
	}
}
