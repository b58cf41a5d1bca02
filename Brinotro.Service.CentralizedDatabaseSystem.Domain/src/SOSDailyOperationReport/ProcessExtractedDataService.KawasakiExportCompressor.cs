/*
 * Turns one daily operation report detail into two daily compressor records, named "A" and "B",
 * and saves them for the report's date. The method parses the trimmed message identifier as the
 * report date and stops with false if parsing fails. It then loads the stored rows for that date
 * and builds both records from the A_ and B_ prefixed throughput values. Each record is matched by
 * compressor name and either updated in place or inserted. The return value reflects only the
 * outcome of the last write.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Text.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>, IProcessExtractedDataService<SOSDailyOperationReport>
    {
        #region DAILY KAWASAKI EXPORT COMP

        /// <summary>
        /// Returns false without writing anything when the date cannot be parsed. Otherwise it
        /// makes exactly two writes, one per compressor, in the order A then B. It returns true
        /// when the final write returned a non-null record.
        /// </summary>
        private async Task<bool> ProcessDailyKawasakiExportCompressorDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = new CancellationToken())
        {
            _logger.LogInformation("Start process Daily Kawasaki Export Compressor Data for {Date}", data.MessageIdentifier);
            // Holds only the most recent write's result, because each update or insert below
            // overwrites it.
            DailyKawasakiExportCompressor? result = null;
            // The identifier is trimmed before parsing with DateTimeFormat, so leading or trailing
            // spaces do not cause a rejection. The same trimmed text is logged on failure.
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            // A null date ends the method before any query or write, so a bad identifier leaves
            // the stored data untouched.
            if (reportDate == null)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyKawasakiExportCompressorDataAsync), data.MessageIdentifier.Trim());
                return false;
            }
            // Fetches every stored row whose Date equals the parsed report date, so the loops
            // below can match records by compressor name without querying again.
            var dailyKawasakiExportCompressorDatas = await _dailyKawasakiExportCompressorService.Get().Where(dailyKawasakiExportCompressor => dailyKawasakiExportCompressor.Date == reportDate).ToListAsync();
            // Builds both records in memory first. The two initializers differ only in the name
            // and in using A_ or B_ source properties. Speed is converted to an integer and every
            // other reading to a decimal, through the Extension helpers.
            var dailyKawasakiExportCompressors = new List<DailyKawasakiExportCompressor>
            {
                new DailyKawasakiExportCompressor()
                {
                    // The null guard above has already returned, so the MinValue fallback is never
                    // reached here and Date always holds the parsed report date.
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    KawasakiExportCompressorName = "A",
                    Speed = Extension.ToInteger(data.GasCompressorThroughput.A_Speed),
                    PressureSuct = Extension.ToDecimal(data.GasCompressorThroughput.A_PressureSuction),
                    PressureDisc = Extension.ToDecimal(data.GasCompressorThroughput.A_PressureDisch),
                    ThroughPut = Extension.ToDecimal(data.GasCompressorThroughput.A_Throughput),
                    AfterCoolerDischLP = Extension.ToDecimal(data.GasCompressorThroughput.A_AfterCoolerDisch_LP),
                    AfterCoolerDischHP = Extension.ToDecimal(data.GasCompressorThroughput.A_AfterCoolerDisch_HP),
                    RecycleValueLP = Extension.ToDecimal(data.GasCompressorThroughput.A_RecycleValve_LP),
                    RecycleValueHP = Extension.ToDecimal(data.GasCompressorThroughput.A_RecycleValve_HP),
                    SurgeDeviationLP = Extension.ToDecimal(data.GasCompressorThroughput.A_SurgeDeviation_LP),
                    SurgeDeviationHP = Extension.ToDecimal(data.GasCompressorThroughput.A_SurgeDeviation_HP),
                    AxialDisp1 = Extension.ToDecimal(data.GasCompressorThroughput.A_AxialDisplacement1),
                    AxialDisp2 = Extension.ToDecimal(data.GasCompressorThroughput.A_AxialDisplacement2),
                    DEVibrationX = Extension.ToDecimal(data.GasCompressorThroughput.A_VibrationDE_X),
                    DEVibrationY = Extension.ToDecimal(data.GasCompressorThroughput.A_VibrationDE_Y),
                    NDEVibrationX = Extension.ToDecimal(data.GasCompressorThroughput.A_VibrationNDE_X),
                    NDEVibrationY = Extension.ToDecimal(data.GasCompressorThroughput.A_VibrationNDE_Y),
                    PrimaryVentDE = Extension.ToDecimal(data.GasCompressorThroughput.A_PrimaryVent_DE),
                    PrimaryVentNDE = Extension.ToDecimal(data.GasCompressorThroughput.A_PrimaryVent_NDE),
                    OutboardThrustBrgTE801 = Extension.ToDecimal(data.GasCompressorThroughput.A_OutboardThrustBrngTemp_801),
                    OutboardThrustBrgTE802 = Extension.ToDecimal(data.GasCompressorThroughput.A_OutboardThrustBrngTemp_802),
                    InboardThrustBrgTE803 = Extension.ToDecimal(data.GasCompressorThroughput.A_InboardThrustBrngTemp_803),
                    InboardThrustBrgTE804 = Extension.ToDecimal(data.GasCompressorThroughput.A_InboardThrustBrngTemp_804),
                    NDEJournalBrgTE805 = Extension.ToDecimal(data.GasCompressorThroughput.A_NDEJournalTempBearing_805),
                    NDEJournalBrgTE806 = Extension.ToDecimal(data.GasCompressorThroughput.A_NDEJournalTempBearing_806),
                    DEJournalBrgTE807 = Extension.ToDecimal(data.GasCompressorThroughput.A_DEJournalTempBearing_807),
                    DEJournalBrgTE808 = Extension.ToDecimal(data.GasCompressorThroughput.A_DEJournalTempBearing_808),
                },
                new DailyKawasakiExportCompressor()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    KawasakiExportCompressorName = "B",
                    Speed = Extension.ToInteger(data.GasCompressorThroughput.B_Speed),
                    PressureSuct = Extension.ToDecimal(data.GasCompressorThroughput.B_PressureSuction),
                    PressureDisc = Extension.ToDecimal(data.GasCompressorThroughput.B_PressureDisch),
                    ThroughPut = Extension.ToDecimal(data.GasCompressorThroughput.B_Throughput),
                    AfterCoolerDischLP = Extension.ToDecimal(data.GasCompressorThroughput.B_AfterCoolerDisch_LP),
                    AfterCoolerDischHP = Extension.ToDecimal(data.GasCompressorThroughput.B_AfterCoolerDisch_HP),
                    RecycleValueLP = Extension.ToDecimal(data.GasCompressorThroughput.B_RecycleValve_LP),
                    RecycleValueHP = Extension.ToDecimal(data.GasCompressorThroughput.B_RecycleValve_HP),
                    SurgeDeviationLP = Extension.ToDecimal(data.GasCompressorThroughput.B_SurgeDeviation_LP),
                    SurgeDeviationHP = Extension.ToDecimal(data.GasCompressorThroughput.B_SurgeDeviation_HP),
                    AxialDisp1 = Extension.ToDecimal(data.GasCompressorThroughput.B_AxialDisplacement1),
                    AxialDisp2 = Extension.ToDecimal(data.GasCompressorThroughput.B_AxialDisplacement2),
                    DEVibrationX = Extension.ToDecimal(data.GasCompressorThroughput.B_VibrationDE_X),
                    DEVibrationY = Extension.ToDecimal(data.GasCompressorThroughput.B_VibrationDE_Y),
                    NDEVibrationX = Extension.ToDecimal(data.GasCompressorThroughput.B_VibrationNDE_X),
                    NDEVibrationY = Extension.ToDecimal(data.GasCompressorThroughput.B_VibrationNDE_Y),
                    PrimaryVentDE = Extension.ToDecimal(data.GasCompressorThroughput.B_PrimaryVent_DE),
                    PrimaryVentNDE = Extension.ToDecimal(data.GasCompressorThroughput.B_PrimaryVent_NDE),
                    OutboardThrustBrgTE801 = Extension.ToDecimal(data.GasCompressorThroughput.B_OutboardThrustBrngTemp_801),
                    OutboardThrustBrgTE802 = Extension.ToDecimal(data.GasCompressorThroughput.B_OutboardThrustBrngTemp_802),
                    InboardThrustBrgTE803 = Extension.ToDecimal(data.GasCompressorThroughput.B_InboardThrustBrngTemp_803),
                    InboardThrustBrgTE804 = Extension.ToDecimal(data.GasCompressorThroughput.B_InboardThrustBrngTemp_804),
                    NDEJournalBrgTE805 = Extension.ToDecimal(data.GasCompressorThroughput.B_NDEJournalTempBearing_805),
                    NDEJournalBrgTE806 = Extension.ToDecimal(data.GasCompressorThroughput.B_NDEJournalTempBearing_806),
                    DEJournalBrgTE807 = Extension.ToDecimal(data.GasCompressorThroughput.B_DEJournalTempBearing_807),
                    DEJournalBrgTE808 = Extension.ToDecimal(data.GasCompressorThroughput.B_DEJournalTempBearing_808),
                },
            };
            // Chooses between the matching path and a straight insert of both records, based only
            // on whether any row exists for the date.
            var isExist = dailyKawasakiExportCompressorDatas.Count > 0;
            if (isExist)
            {
                foreach (var dailyKawasakiExportCompressor in dailyKawasakiExportCompressors)
                {
                    // Matches on the compressor name alone, because the list already contains only
                    // rows for this date. If two stored rows share a name, only the first one
                    // returned is updated.
                    var entity = dailyKawasakiExportCompressorDatas.Where(x => x.KawasakiExportCompressorName == dailyKawasakiExportCompressor.KawasakiExportCompressorName).FirstOrDefault();

                    // A missing match means that compressor has no row for the date yet, even if
                    // the other one does. For example, if only "A" is stored, A is updated and B
                    // is inserted.
                    if (entity != null)
                    {
                        // The name already equals the matched value, so this assignment leaves it
                        // unchanged. The Date and Id of the stored entity are not touched.
                        entity.KawasakiExportCompressorName =
                            dailyKawasakiExportCompressor.KawasakiExportCompressorName;
                        // Copies every reading from the freshly built record onto the stored
                        // entity field by field. A reading that is now empty in the report
                        // therefore overwrites whatever value was stored before.
                        entity.Speed = dailyKawasakiExportCompressor.Speed;
                        entity.PressureSuct = dailyKawasakiExportCompressor.PressureSuct;
                        entity.PressureDisc = dailyKawasakiExportCompressor.PressureDisc;
                        entity.ThroughPut = dailyKawasakiExportCompressor.ThroughPut;
                        entity.AfterCoolerDischLP = dailyKawasakiExportCompressor.AfterCoolerDischLP;
                        entity.AfterCoolerDischHP = dailyKawasakiExportCompressor.AfterCoolerDischHP;
                        entity.RecycleValueLP = dailyKawasakiExportCompressor.RecycleValueLP;
                        entity.RecycleValueHP = dailyKawasakiExportCompressor.RecycleValueHP;
                        entity.SurgeDeviationLP = dailyKawasakiExportCompressor.SurgeDeviationLP;
                        entity.SurgeDeviationHP = dailyKawasakiExportCompressor.SurgeDeviationHP;
                        entity.AxialDisp1 = dailyKawasakiExportCompressor.AxialDisp1;
                        entity.AxialDisp2 = dailyKawasakiExportCompressor.AxialDisp2;
                        entity.DEVibrationX = dailyKawasakiExportCompressor.DEVibrationX;
                        entity.DEVibrationY = dailyKawasakiExportCompressor.DEVibrationY;
                        entity.NDEVibrationX = dailyKawasakiExportCompressor.NDEVibrationX;
                        entity.NDEVibrationY = dailyKawasakiExportCompressor.NDEVibrationY;
                        entity.PrimaryVentDE = dailyKawasakiExportCompressor.PrimaryVentDE;
                        entity.PrimaryVentNDE = dailyKawasakiExportCompressor.PrimaryVentNDE;
                        entity.OutboardThrustBrgTE801 = dailyKawasakiExportCompressor.OutboardThrustBrgTE801;
                        entity.OutboardThrustBrgTE802 = dailyKawasakiExportCompressor.OutboardThrustBrgTE802;
                        entity.InboardThrustBrgTE803 = dailyKawasakiExportCompressor.InboardThrustBrgTE803;
                        entity.InboardThrustBrgTE804 = dailyKawasakiExportCompressor.InboardThrustBrgTE804;
                        entity.NDEJournalBrgTE805 = dailyKawasakiExportCompressor.NDEJournalBrgTE805;
                        entity.NDEJournalBrgTE806 = dailyKawasakiExportCompressor.NDEJournalBrgTE806;
                        entity.DEJournalBrgTE807 = dailyKawasakiExportCompressor.DEJournalBrgTE807;
                        entity.DEJournalBrgTE808 = dailyKawasakiExportCompressor.DEJournalBrgTE808;
                        // Passes the stored entity's own Id, so the existing row is updated rather
                        // than a new row being added. The returned record replaces the previous
                        // result.
                        result = await _dailyKawasakiExportCompressorService.UpdateAsync(entity, entity.Id);
                    }
                    else
                    {
                        // Inserts the freshly built record, carrying the parsed date and the
                        // compressor name.
                        result = await _dailyKawasakiExportCompressorService.InsertAsync(dailyKawasakiExportCompressor);
                    }
                }
            }
            else
            {
                // No rows exist for the date, so both compressors are inserted, A first and then
                // B.
                foreach (var dailyKawasakiExportCompressor in dailyKawasakiExportCompressors)
                {
                    // Each insert overwrites result, so after the loop it holds B's insert result.
                    result = await _dailyKawasakiExportCompressorService.InsertAsync(dailyKawasakiExportCompressor);
                }
            }

            // Because B is always written last, this reports only whether B's update or insert
            // returned a record. The outcome of the A write is overwritten and does not affect the
            // return value.
            return result != null;
        }

        #endregion
    }
}
