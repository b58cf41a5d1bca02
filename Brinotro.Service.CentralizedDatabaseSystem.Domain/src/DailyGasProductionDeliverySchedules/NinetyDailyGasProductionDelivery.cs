namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasProductionDeliverySchedules
{
    /// <summary>
    /// Parsed 90-day gas production delivery schedule as the document extractor publishes it (routing
    /// key "NinetyDailyGasProductionDelivery"): the firm month and two outlook months.
    /// </summary>
    public class NinetyDailyGasProductionDelivery
    {
        public string FilePath { get; set; }
        public MonthlyGasProductionDeliveryScheduleMessage Firm { get; set; }
        public MonthlyGasProductionDeliveryScheduleMessage Outlook1 { get; set; }
        public MonthlyGasProductionDeliveryScheduleMessage Outlook2 { get; set; }
    }

    public class MonthlyGasProductionDeliveryScheduleMessage
    {
        public string Month { get; set; }
        public List<DailyGasProductionDeliveryScheduleMessage> DailyGasProductionDeliverySchedules { get; set; } = new();
    }

    /// <summary>
    /// One day of the schedule; figures are text and are converted on save.
    /// </summary>
    public class DailyGasProductionDeliveryScheduleMessage
    {
        public string Date { get; set; }
        public string TotalGas { get; set; }
        public string FPSO { get; set; }
        public string HIP { get; set; }
        public string Remark { get; set; }
        public string Revision { get; set; }
    }
}
