/*
 * Publishes YearlyFacilityRecordNumber entities as an OData entity set whose actions all pass
 * through one injected generic service. Collection and by-key reads return EF Core queries without
 * change tracking, leaving EnableQuery to apply $filter, $select, $expand and similar options when
 * the response is written. Inserts, deletes and updates await the service and then map its outcome
 * to status codes: 201 with the created entity, 204 after a delete, and 200 or 204 for updates
 * according to the request's Prefer header.
 */
using Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers;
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

/// <summary>
/// OData controller for YearlyFacilityRecordNumber. PUT replaces the whole entity, while PATCH
/// applies only the properties sent.
/// </summary>
public class YearlyFacilityRecordNumberController : ODataControllerBase
{
    /// <summary>
    /// Set once in the constructor from dependency injection; every action reads and writes through
    /// it.
    /// </summary>
    private readonly IGenericService<YearlyFacilityRecordNumber> _genericService;

    /// <summary>
    /// 构造函数
    /// </summary>
    public YearlyFacilityRecordNumberController(IGenericService<YearlyFacilityRecordNumber> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// 获取所有的YearlyFacilityRecordNumber
    /// </summary>
    [HttpGet]
    [EnableQuery(MaxExpansionDepth = 5)]
    [ProducesResponseType(typeof(IQueryable<YearlyFacilityRecordNumber>), Status200OK)]
    public IQueryable<YearlyFacilityRecordNumber> Get()
    {
        // The query is returned unexecuted; EnableQuery runs it after composing the client's
        // options, with $expand limited to five levels of nesting.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// 获取指定Id的YearlyFacilityRecordNumber
    /// </summary>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<YearlyFacilityRecordNumber>), Status200OK)]
    public SingleResult<YearlyFacilityRecordNumber> Get([FromODataUri, Required] long key)
    {
        // Wrapping the Id filter in SingleResult, rather than loading the entity here, lets the
        // options apply to the one row and yields 404 when key matches none.
        return SingleResult.Create(_genericService.Get().Where(x => x.Id == key).AsNoTracking());
    }

    /// <summary>
    /// 新增YearlyFacilityRecordNumber
    /// </summary>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(YearlyFacilityRecordNumber), Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] YearlyFacilityRecordNumber yearlyFacilityRecordNumber)
    {
        await _genericService.InsertAsync(yearlyFacilityRecordNumber);

        // The 201 body is the instance passed to InsertAsync, reflecting whatever the service set
        // on it while inserting.
        return Created(yearlyFacilityRecordNumber);
    }

    /// <summary>
    /// 删除指定Id的YearlyFacilityRecordNumber
    /// </summary>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        // The 204 is only reached once DeleteByIdAsync completes; any exception it throws
        // propagates instead.
        await _genericService.DeleteByIdAsync(key);

        return StatusCode(Status204NoContent);
    }

    /// <summary>
    /// 修改指定Id的YearlyFacilityRecordNumber
    /// </summary>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(YearlyFacilityRecordNumber), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] YearlyFacilityRecordNumber update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // UpdateAsync receives the key separately from the body, and its returned entity, not the
        // body as sent, is what the response carries.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    /// <summary>
    /// 修改指定key的YearlyFacilityRecordNumber
    /// </summary>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(YearlyFacilityRecordNumber), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<YearlyFacilityRecordNumber> yearlyFacilityRecordNumber, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Delta carries only the properties the client sent, so any property left out keeps its
        // stored value.
        return Updated(await _genericService.PatchAsync(key, yearlyFacilityRecordNumber));
    }
}
