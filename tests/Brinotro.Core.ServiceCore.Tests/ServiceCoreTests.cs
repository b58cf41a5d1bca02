/*
 * Tests two parts of the service core without starting a host. The first runs the user identity
 * middleware on a bare DefaultHttpContext whose RequestServices is a scope built with
 * AddUserIdentity. The second calls the exception filter directly with a hand-built
 * ExceptionContext. Each test then checks what the call left on the context or in the scope.
 */
using Brinotro.Core.Domain.ErrorCodes;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.Filters;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

namespace Brinotro.Core.ServiceCore.Tests;

public class ServiceCoreTests
{
    [Fact]
    public async Task UserIdentityMiddleware_FillsScopedIdentityAndClaimsFromHeaders()
    {
        // The test reads the identity back from this same scope after Invoke, so it only sees the
        // middleware's values if the middleware writes into the scoped instance.
        using var scope = new ServiceCollection().AddUserIdentity().BuildServiceProvider().CreateScope();
        var context = new DefaultHttpContext { RequestServices = scope.ServiceProvider };
        var accountId = Guid.NewGuid();
        context.Request.Headers["UniqueName"] = "jdoe";
        context.Request.Headers["AccountId"] = accountId.ToString();
        context.Request.Headers["isAdmin"] = "true";
        // This value is not a bool; the test expects it to come out as false rather than throw.
        context.Request.Headers["isAuthorizedSignatory"] = "not-a-bool";

        await new UserIdentityMiddleware(_ => Task.CompletedTask).Invoke(context);

        var user = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
        // Both the interface and the concrete class resolve to one scoped object, so whatever the
        // middleware sets on UserIdentity is what IUserIdentity consumers read.
        Assert.Same(scope.ServiceProvider.GetRequiredService<UserIdentity>(), user);
        Assert.Equal("jdoe", user.UniqueName);
        Assert.Equal(accountId, user.AccountId);
        Assert.True(user.IsAdmin);
        Assert.False(user.IsAuthorizedSignatory);
        Assert.Null(user.Email);
        // There is one camel-cased claim per header sent, in this order. No Email header was sent,
        // so there is no email claim, matching the null Email above.
        Assert.Equal(new[] { "uniqueName", "accountId", "isAdmin", "isAuthorizedSignatory" }, context.User.Claims.Select(c => c.Type));
    }

    [Fact]
    public void BrinotroExceptionFilter_AnswersWithProblemDetailsOfTheExceptionStatus()
    {
        var actionContext = new ActionContext(new DefaultHttpContext(), new RouteData(), new ActionDescriptor());
        var context = new ExceptionContext(actionContext, new List<IFilterMetadata>())
        {
            Exception = new BrinotroException("Not found.", 404, BrinotroErrorCode.NotFound)
        };

        // The filter is called directly and must set both Result and ExceptionHandled. If
        // ExceptionHandled stays false, MVC keeps handling the exception instead of using this
        // result.
        new BrinotroExceptionFilter(NullLogger<BrinotroExceptionFilter>.Instance).OnException(context);

        var result = Assert.IsType<ObjectResult>(context.Result);
        var problem = Assert.IsType<BrinotroProblemDetails>(result.Value);
        Assert.True(context.ExceptionHandled);
        // The 404 given to the exception becomes the response status.
        Assert.Equal(404, result.StatusCode);
        Assert.Equal(BrinotroErrorCode.NotFound, problem.ErrorCode);
    }
}
