/*
 * Turns one parsed daily report detail into per-equipment status rows for cooling medium pumps,
 * power generators and produced water treatment vessels, and saves them by report date. A further
 * helper pulls a decimal desander activity value out of free text. Each of the three save methods
 * follows the same path: it parses MessageIdentifier into a date and stops if that fails. It then
 * loads every stored row for that date once, builds a fixed list of rows keyed by equipment name,
 * and updates the matching stored row or inserts a new one. All of them use the class's _logger,
 * _helper and DateTimeFormat members.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>, IProcessExtractedDataService<SOSDailyOperationReport>
    {
        /// <summary>
        /// Saves one status row for each of the three cooling medium pumps for the report date. The
        /// status strings come from data.ProducedWaterSeparationSystem, and each is trimmed, so a
        /// null status there throws NullReferenceException before anything is saved.
        /// </summary>
        private async Task ProcessDailyCoolingMediumSystemDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
        {
            _logger.LogInformation("Start process Daily Cooling Medium System Data for {Date}", data.MessageIdentifier);
            // The identifier is trimmed before parsing, so surrounding whitespace does not cause a
            // failure, but a null MessageIdentifier throws here. A null result means the text did
            // not match DateTimeFormat.
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyCoolingMediumSystemDataAsync), data.MessageIdentifier.Trim());
                // Nothing is read or written when the date cannot be parsed; the only trace is the
                // log entry above.
                return;
            }
            #region New Data

            // Loads all rows for this exact date into memory in one query, so the per-name
            // matching below does not go back to the database.
            var dailyCoolingMediumSystems = await _dailyCoolingMediumSystemService.Get().Where(x => x.Date == reportDate).ToListAsync();
            var newDailyCoolingMediumSystems = new List<DailyCoolingMediumSystem>()
            {
                new()
                {
                    // reportDate always has a value here because of the early return, so the
                    // MinValue fallback is never taken.
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    CoolingMediumSystemName = "P-6940",
                    Status = data.ProducedWaterSeparationSystem.P6940.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    CoolingMediumSystemName = "P-6950",
                    Status = data.ProducedWaterSeparationSystem.P6950.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    CoolingMediumSystemName = "P-6960",
                    Status = data.ProducedWaterSeparationSystem.P6960.Trim()
                }
            };
            #endregion New Data

            #region Save or Update Data

            // When the date has no stored rows at all, the name lookup is skipped and all three
            // rows are inserted.
            if (dailyCoolingMediumSystems.Count > 0)
            {
                foreach (var dailyCoolingMediumSystem in newDailyCoolingMediumSystems)
                {
                    // Matching is by exact, case-sensitive name string. If several stored rows
                    // share a name, FirstOrDefault updates only the first and leaves the others as
                    // they are.
                    var oldDailyPowerGenerationAndDistribution = dailyCoolingMediumSystems
                        .Where(x => x.CoolingMediumSystemName == dailyCoolingMediumSystem.CoolingMediumSystemName).FirstOrDefault();
                    if (oldDailyPowerGenerationAndDistribution != null)
                    {
                        // The name is set to the value it was just matched on, so in practice only
                        // Status changes on the stored row.
                        oldDailyPowerGenerationAndDistribution.CoolingMediumSystemName = dailyCoolingMediumSystem.CoolingMediumSystemName;
                        oldDailyPowerGenerationAndDistribution.Status = dailyCoolingMediumSystem.Status;
                        // The update is keyed on the stored row's Id, so the existing record is
                        // overwritten rather than duplicated.
                        await _dailyCoolingMediumSystemService.UpdateAsync(oldDailyPowerGenerationAndDistribution, oldDailyPowerGenerationAndDistribution.Id);
                    }
                    else
                    {
                        // A pump missing from an otherwise populated date is added. For example,
                        // if P-6940 and P-6950 are stored, P-6960 is inserted and the other two
                        // are updated.
                        await _dailyCoolingMediumSystemService.InsertAsync(dailyCoolingMediumSystem);
                    }
                }
            }
            else
            {
                foreach (var dailyCoolingMediumSystem in newDailyCoolingMediumSystems)
                {
                    await _dailyCoolingMediumSystemService.InsertAsync(dailyCoolingMediumSystem);
                }
            }
            #endregion Save or Update Data
        }

        /// <summary>
        /// Saves one status row for each of the four generators for the report date, using the same
        /// parse, load, match-by-name and update-or-insert steps as the cooling medium method. Its
        /// statuses are read from data.PowerGeneration.
        /// </summary>
        private async Task ProcessDailyPowerGenerationAndDistributionDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
        {
            _logger.LogInformation("Start process Daily Power Generation and Distribution Data for {Date}", data.MessageIdentifier);
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyPowerGenerationAndDistributionDataAsync), data.MessageIdentifier.Trim());
                return;
            }
            #region New Data

            // All rows for the date are loaded once. The PowerGeneratorName values below, such as
            // "TG-A, 7500", must match the stored names exactly for an update to happen.
            var dailyPowerGenerationAndDistributions = await _dailyPowerGenerationAndDistributionService.Get().Where(x => x.Date == reportDate).ToListAsync();
            var newDailyPowerGenerationAndDistributions = new List<DailyPowerGenerationAndDistribution>()
            {
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    PowerGeneratorName = "TG-A, 7500",
                    Status = data.PowerGeneration.TGA7500_Status.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    PowerGeneratorName = "TG-B, 7550",
                    Status = data.PowerGeneration.TGB7550_Status.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    PowerGeneratorName = "TG-C, 7600",
                    Status = data.PowerGeneration.TGC7600_Status.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    PowerGeneratorName = "Emergency Generator, G-7700",
                    Status = data.PowerGeneration.G7700_Status.Trim()
                }
            };
            #endregion New Data

            #region Save or Update Data

            // With no stored rows for the date, all four generator rows are inserted without
            // lookup.
            if (dailyPowerGenerationAndDistributions.Count > 0)
            {
                foreach (var dailyPowerGenerationAndDistribution in newDailyPowerGenerationAndDistributions)
                {
                    // The first stored row with the same PowerGeneratorName is the one that gets
                    // updated; any other rows with that name stay unchanged.
                    var oldDailyPowerGenerationAndDistribution = dailyPowerGenerationAndDistributions
                        .Where(x => x.PowerGeneratorName == dailyPowerGenerationAndDistribution.PowerGeneratorName).FirstOrDefault();
                    if (oldDailyPowerGenerationAndDistribution != null)
                    {
                        oldDailyPowerGenerationAndDistribution.PowerGeneratorName = dailyPowerGenerationAndDistribution.PowerGeneratorName;
                        oldDailyPowerGenerationAndDistribution.Status = dailyPowerGenerationAndDistribution.Status;
                        await _dailyPowerGenerationAndDistributionService.UpdateAsync(oldDailyPowerGenerationAndDistribution, oldDailyPowerGenerationAndDistribution.Id);
                    }
                    else
                    {
                        // A generator with no stored row for this date is inserted, which
                        // completes a partially stored day.
                        await _dailyPowerGenerationAndDistributionService.InsertAsync(dailyPowerGenerationAndDistribution);
                    }
                }
            }
            else
            {
                foreach (var dailyPowerGenerationAndDistribution in newDailyPowerGenerationAndDistributions)
                {
                    await _dailyPowerGenerationAndDistributionService.InsertAsync(dailyPowerGenerationAndDistribution);
                }
            }
            #endregion Save or Update Data
        }

        /// <summary>
        /// Saves one status row for each of the three produced water treatment vessels, reading
        /// statuses from data.ProducedWaterSeparationSystem. It follows the same parse, load and
        /// update-or-insert steps as the other two save methods.
        /// </summary>
        private async Task ProcessDailyProducedWaterTreatmentSystemDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
        {
            _logger.LogInformation("Start process Daily Produced Water Treatment System Data for {Date}", data.MessageIdentifier);
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyProducedWaterTreatmentSystemDataAsync), data.MessageIdentifier.Trim());
                return;
            }
            #region New Data

            // All rows for the date are fetched once and matched in memory by
            // ProducedWaterTreatmentSystemName.
            var dailyProducedWaterTreatmentSystems = await _dailyProducedWaterTreatmentSystemService.Get().Where(x => x.Date == reportDate).ToListAsync();
            var newDailyProducedWaterTreatmentSystems = new List<DailyProducedWaterTreatmentSystem>()
            {
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    ProducedWaterTreatmentSystemName = "Degasser, V-4200",
                    Status = data.ProducedWaterSeparationSystem.DegasserV4200Status.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    ProducedWaterTreatmentSystemName = "CPI, V-4210",
                    Status = data.ProducedWaterSeparationSystem.CPIV4210Status.Trim()
                },
                new()
                {
                    Date = reportDate ?? DateTimeOffset.MinValue,
                    ProducedWaterTreatmentSystemName = "CPI, V-4220",
                    Status = data.ProducedWaterSeparationSystem.CPIV4220Status.Trim()
                }
            };
            #endregion New Data

            #region Save or Update Data

            // An empty result for the date means every vessel row is inserted as new.
            if (dailyProducedWaterTreatmentSystems.Count > 0)
            {
                foreach (var dailyProducedWaterTreatmentSystem in newDailyProducedWaterTreatmentSystems)
                {
                    var oldDailyPowerGenerationAndDistribution = dailyProducedWaterTreatmentSystems
                        .Where(x => x.ProducedWaterTreatmentSystemName == dailyProducedWaterTreatmentSystem.ProducedWaterTreatmentSystemName).FirstOrDefault();
                    if (oldDailyPowerGenerationAndDistribution != null)
                    {
                        // Only Status actually changes here, because the name equals the one used
                        // for the match.
                        oldDailyPowerGenerationAndDistribution.ProducedWaterTreatmentSystemName = dailyProducedWaterTreatmentSystem.ProducedWaterTreatmentSystemName;
                        oldDailyPowerGenerationAndDistribution.Status = dailyProducedWaterTreatmentSystem.Status;
                        await _dailyProducedWaterTreatmentSystemService.UpdateAsync(oldDailyPowerGenerationAndDistribution, oldDailyPowerGenerationAndDistribution.Id);
                    }
                    else
                    {
                        // A vessel absent from the stored rows for this date is inserted alongside
                        // the updated ones.
                        await _dailyProducedWaterTreatmentSystemService.InsertAsync(dailyProducedWaterTreatmentSystem);
                    }
                }
            }
            else
            {
                foreach (var dailyProducedWaterTreatmentSystem in newDailyProducedWaterTreatmentSystems)
                {
                    await _dailyProducedWaterTreatmentSystemService.InsertAsync(dailyProducedWaterTreatmentSystem);
                }
            }
            #endregion Save or Update Data
        }

        /// <summary>
        /// Returns the number found by _desanderActivityRegex in text, or null if there is no match
        /// or the value cannot be parsed. A null text throws from Regex.Match.
        /// </summary>
        private decimal? CheckDesanderActivityString(string text)
        {
            _logger.LogInformation("Start regex check on Text={text}", text);
            var match = _desanderActivityRegex.Match(text);
            if (match.Success)
            {
                // string.Replace is ordinal and case-sensitive, so only lowercase "drum" is
                // removed. A match such as "2 Drum" keeps its word, fails to parse and yields
                // null.
                var result = match.Value.Replace("drum", string.Empty).Trim();
                _logger.LogInformation("Regex check success on Text={text} Result={result}", text, result);
                if (result.Contains('/'))
                {
                    // Only the first two parts are used, so "1/2/3" is treated as 1/2.
                    var values = result.Split("/");
                    var numerator = values[0].ToDecimal();
                    var denominator = values[1].ToDecimal();
                    if (!numerator.HasValue || !denominator.HasValue)
                    {
                        return null;
                    }
                    else
                    {
                        // For a match of "1/2 drum" the cleaned text is "1/2", giving 1 / 2 = 0.5.
                        // A zero denominator makes decimal division throw DivideByZeroException
                        // instead of returning null.
                        return numerator.Value / denominator.Value;
                    }
                }
                else
                {
                    // TryParse uses the current culture, so decimal separators follow the host's
                    // settings. A match of "3 drum" becomes "3" and returns 3.
                    if(decimal.TryParse(result,out decimal parsedResult))
                    {
                        return parsedResult;
                    }
                    return null;
                }
            }
            return null;
        }
    }
}
