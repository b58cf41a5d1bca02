/*
 * Stores a wellstream cooler temperature per cooler per day, unique on the pair of cooler name and
 * date, and links each row to a WellStreamCooler through its name. On create and on update,
 * validation looks for a cooler whose name matches, ignoring case and surrounding spaces. If none
 * matches, it registers a new cooler. It then rewrites this row's name to the stored cooler's
 * spelling so the name-based foreign key resolves.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// داده‌های روزانه سیستم خنک‌کننده جریان چاه
    /// </summary>
    [Table("DailyWellStreamCooler")]
    [Index(nameof(WellStreamCoolerName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    public class DailyWellStreamCooler : IValidation, IUniformanceValidation, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        /// <summary>
        /// گزارش روزانه
        /// </summary>
        public System.DateTimeOffset Date { get; set; }

        /// <summary>
        /// نام خنک کننده جریان چاه
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [StringLength(100)]
        public string WellStreamCoolerName { get; set; }

        /// <summary>
        /// دمای مخلوط در خروجی خنک کننده جریان چاه سلسیوس
        /// </summary>
        [Uniformance(10, "Average", true, new string[] { "" })]
        [Precision(5, 2)]
        public decimal? WellStreamCoolerTemparature { get; set; }


        /// <summary>
        /// Joined on WellStreamCoolerName to WellStreamCooler.Name, as configured in
        /// WellStreamCooler.OnModelCreating, rather than through a numeric key.
        /// </summary>
        public WellStreamCooler WellStreamCooler { get; set; }

        /// <summary>
        /// Row version for optimistic concurrency, bound to PostgreSQL's xmin by
        /// UseXminAsConcurrencyToken.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public CombinedDailyReport CombinedDailyReport { get; set; }

        [Column(TypeName = "jsonb")]

        public ICollection<UniformanceResult> UniformanceResults { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyWellStreamCooler>()
                .UseXminAsConcurrencyToken();
        }

        public System.Threading.Tasks.Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            return CheckAndCreateWellStreamCoolerAsync(unitOfWork);
        }

        public System.Threading.Tasks.Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public System.Threading.Tasks.Task ValidateUpdateAsync(IUnitOfWork unitOfWork, dynamic dbObject = null)
        {
            return CheckAndCreateWellStreamCoolerAsync(unitOfWork);
        }

        private async System.Threading.Tasks.Task CheckAndCreateWellStreamCoolerAsync(IUnitOfWork unitOfWork)
        {
            // Trims and upper-cases the input so that, for example, " wsc-1 " and "WSC-1" compare
            // equal; the query applies the same normalization to the stored names.
            var coolerName = WellStreamCoolerName.Trim().ToUpper();
            var wellStreamCooler = await unitOfWork.GetGenericRepository<WellStreamCooler>().Get()
                .Where(wellStreamCooler => wellStreamCooler.Name.Trim().ToUpper() == coolerName)
                .FirstOrDefaultAsync();

            if (wellStreamCooler == null)
            {
                // A new cooler keeps the name exactly as entered, untrimmed and in its original
                // case, and is added through the same unit of work as this row.
                wellStreamCooler = unitOfWork.GetGenericRepository<WellStreamCooler>().Insert(new WellStreamCooler()
                {
                    Name = WellStreamCoolerName
                });
            }

            // Replaces the entered name with the stored spelling. For example, input " wsc-1"
            // against an existing "WSC-1" becomes "WSC-1", so it equals the principal key exactly.
            WellStreamCoolerName = wellStreamCooler.Name;
        }
    }
}
