/*
 * Exposes SCEElementGroupRecord entities over OData, with every action handing its work to one
 * injected generic service. Reads build untracked queries that the EnableQuery filter then shapes
 * with the client's query options, so filtering and expansion run against the service's query
 * rather than in memory. Writes pass the body or key to the service and turn its outcome into a
 * 201, a 204, or an update response whose status follows the request's Prefer header.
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

public class SCEElementGroupRecordController : ODataControllerBase
{
    /// <summary>
    /// The only data access path; each action reads or writes through it.
    /// </summary>
    private readonly IGenericService<SCEElementGroupRecord> _genericService;

    /// <summary>
    /// 构造函数
    /// </summary>
    public SCEElementGroupRecordController(IGenericService<SCEElementGroupRecord> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// 获取所有的SCEElementGroupRecord
    /// </summary>
    [HttpGet]
    [EnableQuery(MaxExpansionDepth = 5)]
    [ProducesResponseType(typeof(IQueryable<SCEElementGroupRecord>), Status200OK)]
    public IQueryable<SCEElementGroupRecord> Get()
    {
        // AsNoTracking keeps EF Core from tracking the returned rows, since the query only feeds a
        // response; MaxExpansionDepth = 5 caps how deeply $expand can nest.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// 获取指定Id的SCEElementGroupRecord
    /// </summary>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<SCEElementGroupRecord>), Status200OK)]
    public SingleResult<SCEElementGroupRecord> Get([FromODataUri, Required] long key)
    {
        // Filtering by Id before wrapping keeps $select and $expand working on the single row, and
        // an empty result lets EnableQuery answer 404 instead of an empty body.
        return SingleResult.Create(_genericService.Get().Where(SCEElementGroupRecord => SCEElementGroupRecord.Id == key).AsNoTracking());
    }

    /// <summary>
    /// 新增SCEElementGroupRecord
    /// </summary>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementGroupRecord), Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] SCEElementGroupRecord sceElementGroupRecord)
    {
        await _genericService.InsertAsync(sceElementGroupRecord);

        // Returns the same instance given to InsertAsync, so any values the service set on it
        // during the insert appear in the 201 body.
        return Created(sceElementGroupRecord);
    }

    /// <summary>
    /// 删除指定Id的SCEElementGroupRecord
    /// </summary>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        return StatusCode(Status204NoContent);
    }

    /// <summary>
    /// 修改指定Id的SCEElementGroupRecord
    /// </summary>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementGroupRecord), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] SCEElementGroupRecord update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);

        // Updated sends 200 with the entity when the request's Prefer header asks for the
        // representation, otherwise 204.
        return Updated(update);
    }

    /// <summary>
    /// 部分修改指定key的SCEElementGroupRecord
    /// </summary>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(SCEElementGroupRecord), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<SCEElementGroupRecord> sceElementGroupRecord, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        return Updated(await _genericService.PatchAsync(key, sceElementGroupRecord));
    }
}
