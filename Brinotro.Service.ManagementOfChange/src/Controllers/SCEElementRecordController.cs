/*
 * Serves SCEElementRecord entities through an OData endpoint for reading, creating, replacing,
 * partially updating and deleting. Each action delegates to the injected generic service, and the
 * GET actions return queries that the EnableQuery filter executes after applying the client's
 * OData options. The write actions await the service before building a response, so an exception
 * thrown by the service surfaces before any success status is sent.
 */
using Brinotro.Service.ManagementOfChange.Domain.SCEElements;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Linq;
using static Microsoft.AspNetCore.Http.StatusCodes;

namespace Brinotro.Service.ManagementOfChange.Controllers;

public class SCEElementRecordController : ODataControllerBase
{
    private readonly IGenericService<SCEElementRecord> _genericService;

    /// <summary>
    /// 构造函数
    /// </summary>
    public SCEElementRecordController(IGenericService<SCEElementRecord> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// 获取所有的SCEElementRecord
    /// </summary>
    [HttpGet]
    [EnableQuery(MaxExpansionDepth = 5)]
    [ProducesResponseType(typeof(IQueryable<SCEElementRecord>), Status200OK)]
    public IQueryable<SCEElementRecord> Get()
    {
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// 获取指定Id的SCEElementRecord
    /// </summary>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<SCEElementRecord>), Status200OK)]
    public SingleResult<SCEElementRecord> Get([FromODataUri, Required] long key)
    {
        // Only the row whose Id equals key is kept; SingleResult lets EnableQuery still apply
        // $select and $expand to it and return 404 when no row matches.
        return SingleResult.Create(_genericService.Get().Where(SCEElementRecord => SCEElementRecord.Id == key).AsNoTracking());
    }

    /// <summary>
    /// 新增SCEElementRecord
    /// </summary>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementRecord), Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] SCEElementRecord sceElementRecord)
    {
        await _genericService.InsertAsync(sceElementRecord);

        return Created(sceElementRecord);
    }

    /// <summary>
    /// 删除指定Id的SCEElementRecord
    /// </summary>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // Deletion is awaited first, so 204 goes out only after the service call completes without
        // throwing.
        return StatusCode(Status204NoContent);
    }

    /// <summary>
    /// 修改指定Id的SCEElementRecord
    /// </summary>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementRecord), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] SCEElementRecord update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The response is built from the entity UpdateAsync returns, not the raw request body,
        // which is why the parameter is reassigned.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    /// <summary>
    /// 部分修改指定key的SCEElementRecord
    /// </summary>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementRecord), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<SCEElementRecord> sceElementRecord, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties present in the request body; the patched entity from
        // the service becomes the response, with 200 or 204 chosen from the Prefer header.
        return Updated(await _genericService.PatchAsync(key, sceElementRecord));
    }
}
