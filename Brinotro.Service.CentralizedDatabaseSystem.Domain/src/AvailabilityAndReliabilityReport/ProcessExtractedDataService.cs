/*
 * Turns an extracted availability and reliability report into daily rows, one per equipment and
 * date. UpsertExtractedDataAsync opens a DI scope, puts the report's file path on the user
 * identity resolved there, resolves the generic daily-row service and passes the report's message
 * list on. UpsertAvailabilityAndReliabilityReportAsync parses each message's date, looks for a row
 * with the same equipment and date, and then inserts a new row or overwrites the found one.
 * ExtractAvailabilityAndReliabilityData copies the message fields in both cases. Failures are
 * logged and rethrown at both levels.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class ProcessExtractedDataService: IProcessExtractedDataService<Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.AvailabilityAndReliabilityReport>
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        private readonly Helper _helper;

        #region Private Const

        /// <summary>
        /// Layout handed to the helper for each message's date text: day, then month, then a
        /// four-digit year, with a one-digit day and month allowed.
        /// </summary>
        private const string DateTimeFormat = "d/M/yyyy";

        #endregion

        public ProcessExtractedDataService(
            IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }

        public async Task<bool> UpsertExtractedDataAsync(AvailabilityAndReliabilityReport report,
            CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", nameof(AvailabilityAndReliabilityReport));

                using (var scope = _serviceProvider.CreateScope())
                {
                    // Set before the daily-row service is resolved and used, so anything in this
                    // scope that reads the current identity sees the report's file path as its
                    // unique name.
                    scope.ServiceProvider.GetRequiredService<Core.Domain.Identities.IUserIdentity>().UniqueName = report.FilePath;

                    var availabilityAndReliabilityReportService =
                        scope.ServiceProvider.GetRequiredService<IGenericService<DailyAvailabilityAndReliability>>();

                    await UpsertAvailabilityAndReliabilityReportAsync(
                        report.AvailabilityAndReliabilityList,
                        availabilityAndReliabilityReportService);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "UpsertExtractedDataAsync");
                // Rethrown after logging so the caller sees the failure; true comes back only when
                // the inner upsert finished without an exception.
                throw;

            }
            _logger.LogInformation("Done process extracted data for report {report}", nameof(DailyAvailabilityAndReliability));
            return true;
        }

        /// <summary>
        /// Works through the messages in order, with one lookup and one insert or update for each.
        /// A message whose date the helper cannot convert is logged and skipped, so true can be
        /// returned even when some messages were dropped. An empty collection writes nothing and
        /// returns true.
        /// </summary>
        public async Task<bool> UpsertAvailabilityAndReliabilityReportAsync(
            ICollection<AvailabilityAndReliabilityMessage> availabilityAndReliabilityReportMessage,
            IGenericService<DailyAvailabilityAndReliability> availabilityAndReliabilityReportService)
        {
            try
            {
                DateTimeOffset? tempDate;

                foreach (var detail in availabilityAndReliabilityReportMessage)
                {
                    

                    tempDate = _helper.ConvertToDateTimeOffset(detail.Date, DateTimeFormat);
                    if (tempDate == null)
                    {
                        _logger.LogWarning("Invalid date. Date={Date}", detail.Date);
                        continue;
                    }

                    // Matches on equipment ID together with the exact parsed date value and takes
                    // the first matching row.
                    var availabilityAndReliability = await availabilityAndReliabilityReportService.Get()
                        .Where(x => x.EquipmentID == detail.EquipmentID && x.Date == tempDate)
                        .FirstOrDefaultAsync();

                    if (availabilityAndReliability == null)
                    {
                        // Only Date is set here. The equipment fields, including the EquipmentID
                        // used in the lookup, come from ExtractAvailabilityAndReliabilityData on
                        // the next line, so the same query can find the new row again.
                        availabilityAndReliability = new DailyAvailabilityAndReliability()
                        {
                            Date = tempDate.Value,
                        };

                        ExtractAvailabilityAndReliabilityData(availabilityAndReliability, detail);
                        await availabilityAndReliabilityReportService.InsertAsync(availabilityAndReliability);
                        _logger.LogDebug("Create new availability & reliability data. AvailabilityAndReliability={@availabilityAndReliability}",
                            availabilityAndReliability);
                    }
                    else
                    {
                        ExtractAvailabilityAndReliabilityData(availabilityAndReliability, detail);
                        // The found row's Id is passed as the key. Every field copied from the
                        // message replaces the stored value, and Date already matches.
                        await availabilityAndReliabilityReportService.UpdateAsync(availabilityAndReliability, availabilityAndReliability.Id);
                        _logger.LogDebug("Updated availability & reliability data. AvailabilityAndReliability={@availabilityAndReliability}",
                            availabilityAndReliability);
                    }

                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "UpsertExtractedDataAsync");
                throw;
            }

            _logger.LogInformation(
                "Done process extracted data for report {report}",
                nameof(Domain.AvailabilityAndReliabilityReport.AvailabilityAndReliabilityReport));
            return true;
        }

        /// <summary>
        /// Accepts every report without checks; a bad date is dealt with per message during the
        /// upsert.
        /// </summary>
        public Task<bool> ValidateAsync(Domain.AvailabilityAndReliabilityReport.AvailabilityAndReliabilityReport model, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Copies the three equipment text fields unchanged and converts the four duration figures
        /// with the ToDecimal extension. New rows and existing rows use the same mapping.
        /// </summary>
        private void ExtractAvailabilityAndReliabilityData(DailyAvailabilityAndReliability item, AvailabilityAndReliabilityMessage message)
        {
            item.EquipmentType = message.EquipmentType;
            item.EquipmentID = message.EquipmentID;
            item.EquipmentDescription = message.EquipmentDescription;

            item.Uptime = message.Uptime.ToDecimal();
            item.Standby = message.Standby.ToDecimal();
            item.Downtime = message.Downtime.ToDecimal();
            item.Maintenance = message.Maintenance.ToDecimal();
        }
    }
}
