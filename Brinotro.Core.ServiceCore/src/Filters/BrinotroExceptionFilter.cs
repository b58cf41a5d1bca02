using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.Extensions.Logging;

namespace Brinotro.Core.ServiceCore.Filters
{
    /// <summary>
    /// Answers a BrinotroException with BrinotroProblemDetails carrying its status code, message and
    /// error code; other exceptions pass on unhandled. A result declared as SingleResult whose value
    /// EnableQuery has turned into the entity (or its $select/$expand wrapper), as it does on the
    /// api/ routes too, is written as the value's own type.
    /// </summary>
    public class BrinotroExceptionFilter : IExceptionFilter, IResultFilter
    {
        private readonly ILogger<BrinotroExceptionFilter> _logger;

        public BrinotroExceptionFilter(ILogger<BrinotroExceptionFilter> logger)
        {
            _logger = logger;
        }

        public void OnException(ExceptionContext context)
        {
            if (context.Exception is not BrinotroException exception)
            {
                return;
            }

            _logger.LogWarning(exception, "Request failed. StatusCode={StatusCode} ErrorCode={ErrorCode}", exception.StatusCode, exception.BrinotroErrorCode);

            var problemDetails = new BrinotroProblemDetails
            {
                Status = exception.StatusCode,
                Title = exception.Message,
                ErrorCode = exception.BrinotroErrorCode,
                Instance = context.HttpContext.Request.Path
            };

            context.Result = new ObjectResult(problemDetails)
            {
                StatusCode = exception.StatusCode,
                ContentTypes = { "application/problem+json" }
            };
            context.ExceptionHandled = true;
        }

        public void OnResultExecuting(ResultExecutingContext context)
        {
            if (context.Result is ObjectResult { Value: not SingleResult } result && typeof(SingleResult).IsAssignableFrom(result.DeclaredType))
            {
                result.DeclaredType = null;
            }
        }

        public void OnResultExecuted(ResultExecutedContext context)
        {
        }
    }
}
