/*
 * Entity for the "Receipt" table that records migration progress: last completed version, status,
 * start and end times, and last error message. OnModelCreating maps PostgreSQL's xmin column as
 * the concurrency token that MigrationManager relies on.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
	[Table("Receipt")]
	public class Receipt : IPosgresEntitiy
	{
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]

		public long Id { get; set; }

		public DateTimeOffset LastMigrationEndDateTime { get; set; }

		public DateTimeOffset StartMigrationTime { get; set; }
		public MigrationStatus MigrationStatus { get; set; }
		public int LastMigrationVersion { get; set; }
		public string Message { get; set; }

		/// <summary>
		/// PostgreSQL changes xmin on every row update, so a save carrying an outdated xmin matches
		/// no row and EF Core raises a concurrency exception.
		/// </summary>
		[ConcurrencyCheck]
		public uint xmin { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Receipt>().UseXminAsConcurrencyToken();
		}
	}
}
