/*
 * Represents one month's metering report, keyed by Id, and groups the raw Helang gas, Helang
 * condensate and Layang gas rows in three child collections. The keyless raw row types are reached
 * through these collections. A report's rows come back only when its query expands the matching
 * navigation or loads it afterwards.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.MonthlyHelangLayangMeteringReport; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HelangLayangMeteringMonthlyReport/MonthlyHelangLayangMeteringReport.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class MonthlyHelangLayangMeteringReport : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Each collection starts empty, so it can be read or added to on a new report without a
        /// null check, though the setter can still put null in. These are plain
        /// Collection&lt;T&gt;, not DataServiceCollection&lt;T&gt;, so adding an item does not by
        /// itself make the context create or link anything.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.HelangGasRaw> HelangGasRaws { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.HelangGasRaw>();
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.HelangCondensateRaw> HelangCondensateRaws { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.HelangCondensateRaw>();
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.LayangGasRaw> LayangGasRaws { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.LayangGasRaw>();
    }
}
