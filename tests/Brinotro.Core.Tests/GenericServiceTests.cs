/*
 * Runs the generic CRUD service on a fresh EF Core in-memory database per test. It checks when the
 * validation and handler hooks fire relative to each save, and how a missing key is reported.
 * Item's validation methods and RecordingHandler's hooks all append to the shared Item.Log. The
 * handler adds the row count or stored name, read through a no-tracking query, so each entry shows
 * whether the save had happened yet.
 */
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Core.Tests;

public class GenericServiceTests
{
	public class Item : IValidation
	{
		public long Id { get; set; }
		public string Name { get; set; }

		public Task ValidateCreateAsync(IUnitOfWork unitOfWork) => Record($"validate-create {Name}");
		public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null) => Record($"validate-update {((Item)dbObject).Name}->{Name}");
		public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Record($"validate-delete {Name}");

		/// <summary>
		/// AsyncLocal ties the list to the calling test's async flow. The list that CreateService
		/// sets reaches the hooks the service awaits, and lists set by different tests do not mix.
		/// </summary>
		public static readonly AsyncLocal<List<string>> Log = new();

		private static Task Record(string entry)
		{
			// Log.Value is null until CreateService assigns it, so a hook running before that
			// throws here.
			Log.Value.Add(entry);
			return Task.CompletedTask;
		}
	}

	public class TestDbContext(DbContextOptions<TestDbContext> options) : DbContext(options)
	{
		public DbSet<Item> Items { get; set; }
	}

	public class TestUnitOfWork(TestDbContext dbContext) : UnitOfWorkBase(dbContext);

	/// <summary>
	/// Records each hook with how many rows the database holds at that moment.
	/// </summary>
	public class RecordingHandler(TestDbContext dbContext) : HandlerBase<Item>
	{
		/// <summary>
		/// A no-tracking count reads the saved rows, not the tracked entities. For example, "[0]"
		/// at on-create and "[1]" at on-created show that the insert was saved between the two
		/// hooks.
		/// </summary>
		private string Stored => $"[{EntityFrameworkQueryableExtensions.AsNoTracking(dbContext.Items).Count()}]";
		public override Task OnCreateAsync(Item entity) { Item.Log.Value.Add($"on-create {Stored}"); return Task.CompletedTask; }
		public override Task OnCreatedAsync(Item entity) { Item.Log.Value.Add($"on-created {Stored}"); return Task.CompletedTask; }
		public override Task OnUpdateAsync(Item entity, Item entityInDb = null) { Item.Log.Value.Add($"on-update {entityInDb.Name}->{entity.Name}"); return Task.CompletedTask; }
		/// <summary>
		/// Single() needs exactly one stored row, which holds because the test inserts only one
		/// item.
		/// </summary>
		public override Task OnUpdatedAsync(Item entity) { Item.Log.Value.Add($"on-updated {EntityFrameworkQueryableExtensions.AsNoTracking(dbContext.Items).Single().Name}"); return Task.CompletedTask; }
		public override Task OnDeleteAsync(Item entity) { Item.Log.Value.Add($"on-delete {Stored}"); return Task.CompletedTask; }
		public override Task OnDeletedAsync(Item entity) { Item.Log.Value.Add($"on-deleted {Stored}"); return Task.CompletedTask; }
	}

	/// <summary>
	/// Each call resets the log and uses a new database named by a Guid, so tests share no rows.
	/// The scope is left undisposed so the returned service's DbContext stays usable.
	/// </summary>
	private static IGenericService<Item> CreateService()
	{
		Item.Log.Value = new List<string>();
		var services = new ServiceCollection()
			.AddDbContext<TestDbContext>(x => x.UseInMemoryDatabase(Guid.NewGuid().ToString()))
			.AddScoped<IUnitOfWork, TestUnitOfWork>()
			.AddScoped<IHandler<Item>, RecordingHandler>()
			.AddGenericService();
		var scope = services.BuildServiceProvider().CreateScope();
		return scope.ServiceProvider.GetRequiredService<IGenericService<Item>>();
	}

	[Fact]
	public async Task Validation_and_handlers_run_around_the_save()
	{
		var service = CreateService();

		var item = await service.InsertAsync(new Item { Name = "a" });
		var delta = new Delta<Item>();
		delta.TrySetPropertyValue(nameof(Item.Name), "b");
		await service.PatchAsync(item.Id, delta);
		await service.DeleteByIdAsync(item.Id);

		// For create, patch and delete alike, validation runs first, then the before-hook, the
		// save and the after-hook. The counts 0→1 and 1→0 place the save between the hooks.
		Assert.Equal(new[]
		{
			"validate-create a", "on-create [0]", "on-created [1]",
			"validate-update a->b", "on-update a->b", "on-updated b",
			"validate-delete b", "on-delete [1]", "on-deleted [0]"
		}, Item.Log.Value);
	}

	[Fact]
	public async Task A_missing_key_is_reported_as_not_found()
	{
		var service = CreateService();

		// The fresh database is empty, so key 42 has no row.
		var exception = await Assert.ThrowsAsync<BrinotroException>(() => service.UpdateAsync(new Item { Name = "x" }, 42L));

		Assert.Equal(404, exception.StatusCode);
	}
}
