using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Core.Domain.AuditTrails;

/// <summary>
/// One row per saved change of an entity: which entity, what was done, by whom and when, and the
/// entity as saved (JSON).
/// </summary>
public class AuditTrail : IPosgresEntitiy<long>
{
	public long Id { get; set; }

	public string EntityName { get; set; }

	public string EntityId { get; set; }

	public Action Action { get; set; }

	public string Changes { get; set; }

	public string UserName { get; set; }

	public DateTimeOffset DateTime { get; set; }

	public uint xmin { get; set; }

	public static void OnModelCreating(ModelBuilder modelBuilder)
	{
		modelBuilder.Entity<AuditTrail>(entity =>
		{
			entity.ToTable(nameof(AuditTrail));
			entity.HasKey(x => x.Id);
			entity.Property(x => x.Changes).HasColumnType("jsonb");
			entity.HasIndex(x => new { x.EntityName, x.EntityId });
			entity.Property(x => x.xmin).HasColumnName("xmin").HasColumnType("xid").ValueGeneratedOnAddOrUpdate().IsConcurrencyToken();
		});
	}
}
