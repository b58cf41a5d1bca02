/*
 * Turns one parsed daily operation report into stored rows of two kinds: thirteen equipment-status
 * rows and one chemical-injection row, each keyed by the report date. Both methods follow the same
 * path. They parse the date from MessageIdentifier with DateTimeFormat and return false with
 * nothing written if it can't be parsed. They then load what is already stored for that date and
 * either update the matching rows or insert new ones. The boolean each returns reflects only the
 * result of its last save call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>, IProcessExtractedDataService<SOSDailyOperationReport>
    {
        /// <summary>
        /// Builds the thirteen status rows for the report date, matches each one by
        /// MajorEquipmentName against rows already stored for that date, and updates the match or
        /// inserts a new row. Each row is awaited and saved on its own, in list order. For example,
        /// if twelve names are already stored, this makes twelve UpdateAsync calls and one
        /// InsertAsync call.
        /// </summary>
        private async Task<bool> ProcessDailyMajorEquipmentStatusDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
        {
            _logger.LogInformation("Start process Daily Major Equipment Status Data for {Date}", data.MessageIdentifier);
            DailyMajorEquipmentStatus? item = null;
            // The identifier is trimmed before parsing. A null result means it could not be parsed
            // in DateTimeFormat, and the method returns false before any query or write.
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            if (reportDate == null)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyMajorEquipmentStatusDataAsync), data.MessageIdentifier.Trim());
                return false;
            }

            // Loads every stored row for this date in one query, so the per-name matching below
            // runs in memory instead of making one query per equipment item.
            var dailyMajorEquipmentStatusDatas = await _dailyMajorEquipmentStatusService.Get()
                .Where(dailyMajorEquipmentStatus => dailyMajorEquipmentStatus.Date == reportDate)
                .ToListAsync();
            // The MajorEquipmentName strings are the only key used to match rows within a date. If
            // one is edited, an existing row with the old name no longer matches, so a second row
            // with the new name is inserted beside it. Each status is trimmed, so a null status
            // string throws here, before anything is saved.
            List<DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses = new List<DailyMajorEquipmentStatus>()
            {
                new DailyMajorEquipmentStatus()
                {
                    // reportDate is never null at this point because of the early return above, so
                    // the MinValue fallback is not reached. It only satisfies the
                    // nullable-to-non-nullable assignment.
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="TC-A, K-2410 / K-2440",
                    Status=data.GasCompressorThroughput.TCA_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="TC-B, K-2510 / K-2540",
                    Status=data.GasCompressorThroughput.TCB_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Export Pump A, P-3040",
                    Status=data.CondensateSystem.TrainA_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Export Pump B, P-3140",
                    Status=data.CondensateSystem.TrainB_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Booster Pump A, P-3010",
                    Status=data.CondensateSystem.CondensateBoosterPumpA_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Booster Pump B, P-3110",
                    Status=data.CondensateSystem.CondensateBoosterPumpB_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Gas Metering 1",
                    Status=data.GasCondensateMeteringSystem.GasMetering.Stream1_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Gas Metering 2",
                    Status=data.GasCondensateMeteringSystem.GasMetering.Stream2_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Gas Metering 3",
                    Status=data.GasCondensateMeteringSystem.GasMetering.Stream3_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Metering 1",
                    Status=data.GasCondensateMeteringSystem.CondensateMetering.Stream1_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Condensate Metering 2",
                    Status=data.GasCondensateMeteringSystem.CondensateMetering.Stream2_Status.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Glycol Train A",
                    Status=data.GlycolRegenerationSystem.GlycolRegentTrainAStatus.Trim()
                },
                new DailyMajorEquipmentStatus(){
                    Date=reportDate??DateTimeOffset.MinValue,
                    MajorEquipmentName="Glycol Train B",
                    Status=data.GlycolRegenerationSystem.GlycolRegentTrainBStatus.Trim()
                }
            };


            // When nothing is stored for the date, the else branch inserts all thirteen rows
            // without any lookup. Otherwise each row is looked up first, so this path can mix
            // updates and inserts.
            if (dailyMajorEquipmentStatusDatas.Count > 0)
            {
                foreach (var dailyMajorEquipmentStatus in DailyMajorEquipmentStatuses)
                {
                    // If several stored rows share a name for this date, FirstOrDefault picks only
                    // the first one returned, and only that one is updated.
                    var dailyMajorEquipmentStatusData = dailyMajorEquipmentStatusDatas.Where(x => x.MajorEquipmentName == dailyMajorEquipmentStatus.MajorEquipmentName).FirstOrDefault();
                    if (dailyMajorEquipmentStatusData != null)
                    {
                        dailyMajorEquipmentStatusData.MajorEquipmentName = dailyMajorEquipmentStatus.MajorEquipmentName;
                        // The matched entity keeps its own Id and Date. Since the match was made
                        // on an equal name, Status is the value that actually changes.
                        dailyMajorEquipmentStatusData.Status = dailyMajorEquipmentStatus.Status;
                        // UpdateAsync receives the loaded entity together with its Id, so the
                        // stored row is changed in place and no new one is created.
                        item = await _dailyMajorEquipmentStatusService.UpdateAsync(dailyMajorEquipmentStatusData, dailyMajorEquipmentStatusData.Id);
                    }
                    else
                    {
                        item = await _dailyMajorEquipmentStatusService.InsertAsync(dailyMajorEquipmentStatus);
                    }
                }
            }
            else
            {
                foreach (var dailyMajorEquipmentStatus in DailyMajorEquipmentStatuses)
                {
                    item = await _dailyMajorEquipmentStatusService.InsertAsync(dailyMajorEquipmentStatus);
                }
            }

            // item holds only the last save's result, which is the row for the final list entry. A
            // null returned by an earlier update or insert does not change this value.
            return item != null;
        }

        /// <summary>
        /// Same flow as the equipment-status method, but for a single chemical-injection row per
        /// date. The fields come from data.ChemicalInjection and are converted with ToDecimal.
        /// </summary>
        private async Task<bool> ProcessDailyCiNalcoDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
        {
            _logger.LogInformation("Start process Daily CiNalco Data for {Date}", data.MessageIdentifier);
            DailyCiNalco? item = null;
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            if (reportDate == null)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyCiNalcoDataAsync), data.MessageIdentifier.Trim());
                return false;
            }
            // Only one stored row is expected per date. If more than one exists,
            // FirstOrDefaultAsync returns one of them, and only that row is updated.
            var dailyCiNalcoData = await _dailyCiNalcoService.Get()
                .Where(dailyCiNalco => dailyCiNalco.Date == reportDate)
                .FirstOrDefaultAsync();

            // Builds the candidate row from the report. Each ToDecimal call converts one text
            // field, and the value it gives for text that is not a number depends on that
            // extension. The Date fallback is unreachable for the same reason as in the method
            // above.
            var dailyCiNalco = new DailyCiNalco()
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                YesterdayLevel = data.ChemicalInjection.CIMEC_PreviousLevel.ToDecimal(),
                TodayLevel = data.ChemicalInjection.CIMEC_TodayLevel.ToDecimal(),
                LevelDrop = data.ChemicalInjection.CIMEC_LevelDrop.ToDecimal(),
                ActualConsumption = data.ChemicalInjection.CIMEC_CIVolumeUsage.ToDecimal(),
                TrunkLineInjectionTarget = data.ChemicalInjection.CIMEC_TrunklineTarget.ToDecimal(),
                TrunkLineActualInjection = data.ChemicalInjection.CIMEC_TrunklineActual.ToDecimal(),
                TrunkLineInjectionDeviation = data.ChemicalInjection.CIMEC_TrunklineDeviation.ToDecimal(),
                WellInjectionTarget = data.ChemicalInjection.CIMEC_WellsTarget.ToDecimal(),
                WellActualInjection = data.ChemicalInjection.CIMEC_WellsActual.ToDecimal(),
                WellInjectionDeviation = data.ChemicalInjection.CIMEC_WellsDeviation.ToDecimal(),
                TotalInjectionTarget = data.ChemicalInjection.CIMEC_TotalInjectionTarget.ToDecimal(),
                TotalActualInjection = data.ChemicalInjection.CIMEC_TotalInjectionActual.ToDecimal(),
                TotalInjectionDeviation = data.ChemicalInjection.CIMEC_TotalInjectionDeviation.ToDecimal(),
                Drum = data.ChemicalInjection.CIMEC_Drums.ToDecimal(),
                ToteTank = data.ChemicalInjection.CIMEC_ToteTanks.ToDecimal(),
            };


            // Each measured field is copied onto the stored entity, which keeps its Id and Date. A
            // field added to DailyCiNalco has to be set both in the initializer above and in this
            // list. If it is set only above, it is saved when a row is inserted but left unchanged
            // when an existing row is updated.
            if (dailyCiNalcoData != null)
            {
                dailyCiNalcoData.YesterdayLevel = dailyCiNalco.YesterdayLevel;
                dailyCiNalcoData.TodayLevel = dailyCiNalco.TodayLevel;
                dailyCiNalcoData.LevelDrop = dailyCiNalco.LevelDrop;
                dailyCiNalcoData.ActualConsumption = dailyCiNalco.ActualConsumption;
                dailyCiNalcoData.TrunkLineInjectionTarget = dailyCiNalco.TrunkLineInjectionTarget;
                dailyCiNalcoData.TrunkLineActualInjection = dailyCiNalco.TrunkLineActualInjection;
                dailyCiNalcoData.TrunkLineInjectionDeviation = dailyCiNalco.TrunkLineInjectionDeviation;
                dailyCiNalcoData.WellInjectionTarget = dailyCiNalco.WellInjectionTarget;
                dailyCiNalcoData.WellActualInjection = dailyCiNalco.WellActualInjection;
                dailyCiNalcoData.WellInjectionDeviation = dailyCiNalco.WellInjectionDeviation;
                dailyCiNalcoData.TotalInjectionTarget = dailyCiNalco.TotalInjectionTarget;
                dailyCiNalcoData.TotalActualInjection = dailyCiNalco.TotalActualInjection;
                dailyCiNalcoData.TotalInjectionDeviation = dailyCiNalco.TotalInjectionDeviation;
                dailyCiNalcoData.Drum = dailyCiNalco.Drum;
                dailyCiNalcoData.ToteTank = dailyCiNalco.ToteTank;

                // Saves the existing row in place, using its own Id.
                item = await _dailyCiNalcoService.UpdateAsync(dailyCiNalcoData, dailyCiNalcoData.Id);
            }
            else
            {
                // Nothing is stored for the date yet, so the freshly built row is inserted with
                // the parsed date.
                item = await _dailyCiNalcoService.InsertAsync(dailyCiNalco);
            }

            // Returns true when the single update or insert returned a non-null entity.
            return item != null;
        }
    }
}
