/*
 * Groups one month's raw Helang gas, Helang condensate and Layang gas rows under an Id and a Date.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;

   public class MonthlyHelangLayangMeteringReport
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// The collections have no initializer, so they are null until assigned.
        /// </summary>
        public ICollection<HelangGasRaw> HelangGasRaws { get; set; }
        public ICollection<HelangCondensateRaw> HelangCondensateRaws { get; set; }
        public ICollection<LayangGasRaw> LayangGasRaws { get; set; }

    }
