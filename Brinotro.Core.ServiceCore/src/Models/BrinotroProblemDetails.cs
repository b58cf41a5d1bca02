using Brinotro.Core.Domain.ErrorCodes;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Core.ServiceCore.Models
{
    /// <summary>
    /// Problem details of a failed request, with the domain error code of the BrinotroException behind it.
    /// </summary>
    public class BrinotroProblemDetails : ProblemDetails
    {
        public BrinotroErrorCode ErrorCode { get; set; }
    }
}
