/*
 * Provides OData CRUD endpoints for Vendor entities keyed by a long Id, all delegating to an
 * injected IGenericService<Vendor>. GET queries are built without change tracking and shaped by
 * the request's OData options. POST, PUT, PATCH and DELETE hand the entity, full replacement,
 * partial delta or key to the service and map the outcome to OData status results.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class VendorController : ODataControllerBase
    {
        private readonly IGenericService<Vendor> _genericService;

        public VendorController(IGenericService<Vendor> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<Vendor>), (int) HttpStatusCode.OK)]
        public IQueryable<Vendor> Get()
        {
            // EnableQuery composes $filter, $orderby, $top and similar options onto this
            // IQueryable, so they run as part of the database query. AsNoTracking keeps the
            // read-only results out of EF Core's change tracker.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<Vendor>), (int) HttpStatusCode.OK)]
        public SingleResult<Vendor> Get([FromODataUri, Required] long key)
        {
            // SingleResult marks this as a one-entity answer. With EnableQuery, an empty match
            // becomes 404 instead of an empty collection.
            return SingleResult.Create(_genericService.Get().Where(vendor => vendor.Id.Equals(key)).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(Vendor), (int) HttpStatusCode.Created)]
        public async Task<IActionResult> PostAsync([FromBody] Vendor vendor)
        {
            await _genericService.InsertAsync(vendor);
            // Created produces a 201 carrying the vendor instance after InsertAsync has run on it.
            return Created(vendor);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // No body is returned, only 204, after the service call finishes.
            return StatusCode((int) HttpStatusCode.NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(Vendor), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> Put([FromODataUri] [Required] long key,
            [FromBody] Vendor update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);
            // The response carries what UpdateAsync returned, not the raw body. Updated chooses
            // between 200 with content and 204 according to the request's Prefer header.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(Vendor), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<Vendor> vendor
            , [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // Only the properties listed in the Delta reach PatchAsync. Properties missing from
            // the request body are not part of the change set.
            var result = await _genericService.PatchAsync(key, vendor);
            return Updated(result);
        }
    }
}
