/*
 * Plugged into the handler pipeline as HandlerBase<T>. The six after-save hooks all lead to
 * WriteAsync, which turns each entity into an AuditTrail row in the same unit of work and then
 * saves. Single-entity hooks wrap the entity in a one-element array, so both paths give the same
 * rows.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Domain.AuditTrails;

/// <summary>
/// Records every saved create, update and delete as an AuditTrail row, written under the current
/// user's unique name with a second save. Changes to AuditTrail itself are not recorded.
/// </summary>
public class AuditTrailHandler<T> : HandlerBase<T> where T : class
{
	/// <summary>
	/// IgnoreCycles writes a reference that points back into the object graph as null, so
	/// serialization does not fail on cycles.
	/// </summary>
	private static readonly JsonSerializerOptions jsonSerializerOptions = new() { ReferenceHandler = ReferenceHandler.IgnoreCycles };

	private readonly IUnitOfWork unitOfWork;
	private readonly IUserIdentity userIdentity;

	public AuditTrailHandler(IUnitOfWork unitOfWork, IUserIdentity userIdentity)
	{
		this.unitOfWork = unitOfWork;
		this.userIdentity = userIdentity;
	}

	public override Task OnCreatedAsync(T entity) => WriteAsync(new[] { entity }, Action.Create);

	public override Task OnUpdatedAsync(T entity) => WriteAsync(new[] { entity }, Action.Update);

	public override Task OnDeletedAsync(T entity) => WriteAsync(new[] { entity }, Action.Delete);

	public override Task OnCreatedAsync(ICollection<T> entity) => WriteAsync(entity, Action.Create);

	public override Task OnUpdatedAsync(ICollection<T> entity) => WriteAsync(entity, Action.Update);

	public override Task OnDeletedAsync(ICollection<T> entity) => WriteAsync(entity, Action.Delete);

	private async Task WriteAsync(IEnumerable<T> entities, Action action)
	{
		// The check is on the exact type, so a class derived from AuditTrail would still be
		// recorded.
		if (typeof(T) == typeof(AuditTrail)) return;

		var repository = unitOfWork.GetGenericRepository<AuditTrail>();
		foreach (var entity in entities)
		{
			// EntityId is read through reflection from a public property named Id, so a key of 42
			// is stored as "42". A type without Id, or an Id of null, gives null. UserName is null
			// when there is no identity.
			repository.Insert(new AuditTrail
			{
				EntityName = typeof(T).Name,
				EntityId = typeof(T).GetProperty("Id")?.GetValue(entity)?.ToString(),
				Action = action,
				Changes = JsonSerializer.Serialize(entity, jsonSerializerOptions),
				UserName = userIdentity?.UniqueName,
				DateTime = DateTimeOffset.UtcNow
			});
		}
		// One save covers every row of the batch; an empty collection still calls SaveAsync.
		await unitOfWork.SaveAsync();
	}
}
