/*
 * Cuts a page range out of an uploaded PDF through the PDF service and streams the result back as
 * partial.pdf.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.PDFs;
using Brinotro.Service.Report.Requests;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class DebugController : ODataControllerBase
{
    private readonly IPDFService _pDFService;

    public DebugController(IPDFService pDFService)
    {
        _pDFService = pDFService;
    }

    /// <summary>
    /// Pages startPage to endPage (from zero, both included) of the uploaded PDF.
    /// </summary>
    [HttpPost("TakePartialPDF")]
    [Consumes("multipart/form-data")]
    [Produces("application/pdf")]
    [ProducesResponseType(typeof(FileStreamResult), StatusCodes.Status200OK)]
    public IActionResult TakePartialPDF([FromQuery] int? startPage, [FromQuery] int? endPage, [FromForm] FileRequest request)
    {
        using var source = request.File.OpenReadStream();
        // Absent page numbers become 0, so a request that gives neither one asks for just the
        // first page.
        var result = _pDFService.TakePartialPDF(source, startPage ?? 0, endPage ?? 0);
        // Rewinding is needed because File streams from the current position, and a stream left at
        // its end would send an empty body.
        result.Position = 0;
        return File(result, "application/pdf", "partial.pdf");
    }
}
