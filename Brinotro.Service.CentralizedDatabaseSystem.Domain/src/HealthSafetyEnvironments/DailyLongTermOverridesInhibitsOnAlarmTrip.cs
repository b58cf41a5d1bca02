/*
 * Records one long-term override or inhibit on an alarm or trip, per tag and date, in a PostgreSQL
 * table with an xmin concurrency token. Both create and update match the tag name
 * case-insensitively against the LongTermOverridesInhibitsOnAlarmTrip master list. If no master
 * entry matches, one is inserted. The row's TagName is then replaced with the master's stored
 * spelling. Deletes are not checked.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// The unique index on TagName and Date allows one row per tag per date.
    /// </summary>
    [Table(nameof(DailyLongTermOverridesInhibitsOnAlarmTrip))]
    [Index(nameof(TagName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    public class DailyLongTermOverridesInhibitsOnAlarmTrip : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        public DateTimeOffset Date { get; set; }

        [StringLength(100), Required(AllowEmptyStrings = false)]
        public string TagName { get; set; }

        public DateTimeOffset RaisedDate { get; set; }

        public string MaximoWorkOrder { get; set; }

        [StringLength(100)]
        public string Location { get; set; }

        [StringLength(255)]
        public string LongDescriptionRemark { get; set; }

        /// <summary>
        /// The xmin value maps to PostgreSQL's system row-version column and is used for optimistic
        /// concurrency.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public CombinedDailyReport CombinedDailyReport { get; set; }

        public LongTermOverridesInhibitsOnAlarmTrip LongTermOverridesInhibitsOnAlarmTrip { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyLongTermOverridesInhibitsOnAlarmTrip>()
                .UseXminAsConcurrencyToken();
        }

        /// <summary>
        /// Creation does not carry any fields over from the previous day. It only normalizes the
        /// tag name.
        /// </summary>
        public Task ValidateCreateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            return CheckAndCreateLongTermOverridesInhibitsOnAlarmTripAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork, object dbObject = null)
        {
            return CheckAndCreateLongTermOverridesInhibitsOnAlarmTripAsync(unitOfWork);
        }

        private async Task CheckAndCreateLongTermOverridesInhibitsOnAlarmTripAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            // The trimmed, upper-cased input is compared with each master name upper-cased, so
            // "ab-1 " matches a stored "AB-1".
            var tagName = this.TagName.Trim().ToUpper();
            var longTermOverridesInhibitsOnAlarmTrip = await unitOfWork.GetGenericRepository<LongTermOverridesInhibitsOnAlarmTrip>().Get()
                .Where(longTermOverridesInhibitsOnAlarmTrip => longTermOverridesInhibitsOnAlarmTrip.Name.ToUpper() == tagName)
                .FirstOrDefaultAsync();

            if (longTermOverridesInhibitsOnAlarmTrip == null)
            {
                // A new master entry stores the tag as entered, without surrounding spaces.
                longTermOverridesInhibitsOnAlarmTrip = unitOfWork.GetGenericRepository<LongTermOverridesInhibitsOnAlarmTrip>().Insert(new LongTermOverridesInhibitsOnAlarmTrip()
                {
                    Name = this.TagName.Trim(),
                });
            }

            // The row keeps the master entry's spelling, whether that entry was found or has just
            // been inserted through the same unit of work.
            this.TagName = longTermOverridesInhibitsOnAlarmTrip.Name;
        }
    }
}
