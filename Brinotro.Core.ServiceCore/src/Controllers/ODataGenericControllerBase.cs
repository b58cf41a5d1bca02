/*
 * Three controller bases, each fixing one more type argument: the full form takes entity, key and
 * patch types, the next sets the patch type to Delta<TEntity>, and the shortest sets the key type
 * to long. Reads return the service's query untracked and let EnableQuery apply the OData query
 * options before it runs; by-key reads filter with the expression from KeyEquals. Writes await the
 * service and wrap its entity in OData results: Updated gives 204, or 200 with the entity when the
 * request's Prefer header asks for return=representation.
 */
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

namespace Brinotro.Core.ServiceCore.Controllers
{
    /// <summary>
    /// Query, get by key, create, replace, partial update and delete of one entity set, all through
    /// the generic service. TPatch is Delta&lt;TEntity&gt; for a partial update, or TEntity itself
    /// when a PATCH carries the whole entity and is handled as a replace.
    /// </summary>
    public abstract class ODataGenericControllerBase<TEntity, TKey, TPatch> : ODataControllerBase
        where TEntity : class
    {
        protected ODataGenericControllerBase(IGenericService<TEntity> genericService, ILogger logger)
        {
            GenericService = genericService;
            Logger = logger;
        }

        protected IGenericService<TEntity> GenericService { get; }

        protected ILogger Logger { get; }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public virtual IQueryable<TEntity> Get()
        {
            // EnableQuery composes $filter, $select and the other query options onto this
            // IQueryable before it executes, and AsNoTracking keeps the rows read out of the
            // change tracker.
            return GenericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public virtual SingleResult<TEntity> Get([FromODataUri, Required] TKey key)
        {
            // SingleResult marks the query as yielding at most one row; when none matches,
            // EnableQuery answers 404.
            return SingleResult.Create(GenericService.Get().Where(KeyEquals(key)).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status201Created)]
        public virtual async Task<IActionResult> PostAsync([FromBody] TEntity entity)
        {
            await GenericService.InsertAsync(entity);
            // Created answers 201 with the same instance that was passed to InsertAsync.
            return Created(entity);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public virtual async Task<IActionResult> PutAsync([FromODataUri, Required] TKey key, [FromBody] TEntity update,
            [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
        {
            // The response shows the entity the service returns, not the request body.
            update = await GenericService.UpdateAsync(update, key);
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public virtual async Task<IActionResult> PatchAsync([FromODataUri, Required] TKey key, [FromBody] TPatch delta,
            [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
        {
            // The choice follows the body's runtime type: a Delta<TEntity> sets only the
            // properties the request carried, while a whole TEntity is sent on as a full replace.
            var entity = delta is Delta<TEntity> changes
                ? await GenericService.PatchAsync(key, changes)
                : await GenericService.UpdateAsync(delta as TEntity, key);
            return Updated(entity);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public virtual async Task<IActionResult> DeleteAsync([FromODataUri, Required] TKey key)
        {
            await GenericService.DeleteByIdAsync(key);
            return StatusCode(StatusCodes.Status204NoContent);
        }

        /// <summary>
        /// entity =&gt; entity.Id == key, with Id the property marked [Key] or else named Id; the key is
        /// read from a captured object so the query takes it as a parameter.
        /// </summary>
        protected static Expression<Func<TEntity, bool>> KeyEquals(TKey key)
        {
            // When several properties carry [Key], only the one found first is compared. A type
            // with neither the attribute nor an Id property leaves this null, and building the
            // expression then throws.
            var keyProperty = typeof(TEntity).GetProperties().FirstOrDefault(p => p.GetCustomAttribute<KeyAttribute>() != null)
                ?? typeof(TEntity).GetProperty("Id");
            var entity = Expression.Parameter(typeof(TEntity), "entity");
            Expression value = Expression.Property(Expression.Constant(new KeyValue { Key = key }), nameof(KeyValue.Key));
            // Expression.Equal needs both sides to have one type: with TKey long and an int Id,
            // key 42 becomes (int)42, and with a long? Id it becomes (long?)42.
            if (value.Type != keyProperty.PropertyType)
            {
                value = Expression.Convert(value, keyProperty.PropertyType);
            }

            return Expression.Lambda<Func<TEntity, bool>>(Expression.Equal(Expression.Property(entity, keyProperty), value), entity);
        }

        private sealed class KeyValue
        {
            public TKey Key { get; set; }
        }
    }

    /// <summary>
    /// PATCH bodies bind as Delta&lt;TEntity&gt;, so every patch is a partial update.
    /// </summary>
    public abstract class ODataGenericControllerBase<TEntity, TKey> : ODataGenericControllerBase<TEntity, TKey, Delta<TEntity>>
        where TEntity : class
    {
        protected ODataGenericControllerBase(IGenericService<TEntity> genericService, ILogger logger)
            : base(genericService, logger)
        {
        }
    }

    /// <summary>
    /// Entities keyed by a long, with partial-update PATCH.
    /// </summary>
    public abstract class ODataGenericControllerBase<TEntity> : ODataGenericControllerBase<TEntity, long>
        where TEntity : class
    {
        protected ODataGenericControllerBase(IGenericService<TEntity> genericService, ILogger logger)
            : base(genericService, logger)
        {
        }
    }
}
