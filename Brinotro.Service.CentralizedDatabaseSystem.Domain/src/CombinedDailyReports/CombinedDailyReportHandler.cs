/*
 * Builds one combined daily report for a vessel and a reference time by running several
 * single-record lookups through the supplied unit of work and packing the results into a
 * CombinedDailyReport. GetLatestDayData drives the flow, calling private helpers that each filter
 * one repository by vessel name and exact TimeReference. Production operations and HIP production
 * are each looked up twice, for the given time and for one day earlier. Each lookup is awaited
 * before the next one starts, so the queries run one after another on the same unit of work. Any
 * lookup can come back null, and that null is passed into the report unchanged.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Http;
using Brinotro.Core.Domain.Http.Constants;
using Brinotro.Core.Domain.Http.Request;
using Brinotro.Core.Domain.Http.Response;
using Brinotro.Core.Domain.Options.MicroserviceRequests;
using Brinotro.Core.Domain.Email;
using Brinotro.Core.Domain.Factory;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Http.Enums;
using Brinotro.Core.Domain.ODatas.Queries;
using Brinotro.Core.Domain.QueryStrings;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlobalObjects;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CyclordPdgs;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyFlaringVolumes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ShuttleTankerOfftakes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Services.Base;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SendOuts;
using Include = Brinotro.Service.CentralizedDatabaseSystem.Domain.Http.Request.QueryStrings.Include;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SendOutEmails;
using System.Net.Http.Json;
using Microsoft.Extensions.Logging;
using System.Text.Json.Serialization;
using Microsoft.OData.UriParser;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasGatheringNetworkMetering;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyCompressors;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.EgressMmsCheckpointSystems;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    public partial class CombinedDailyReportHandler : HandlerBase<CombinedDailyReport>
    {
        /// <summary>
        /// Every lookup uses the input's FPSOName and TimeReference. The time is compared for
        /// equality, so records are found only if their stored TimeReference matches to the exact
        /// instant, time of day included.
        /// </summary>
        public async Task<CombinedDailyReport> GetLatestDayData(IUnitOfWork unitOfWork, DailyProductionOperationReportDataInput dailyProductionOperationReportDataInput)
        {
            var todayData = await GetDailyProductionOperationData(
                unitOfWork,
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference
            );

            // AddDays(-1) keeps the time of day. A reference of 06:00 on one day looks for the
            // record stamped 06:00 on the day before, so a previous-day record stored at another
            // time of day is not found and this stays null.
            var previousDayData = await GetDailyProductionOperationData(
                unitOfWork,
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference.AddDays(-1)
            );

            var dailyHealthSafetyEnvironment = await GetDailyHealthSafetyEnvironmentData(
                unitOfWork, 
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference
            );



            // Only the reference day is fetched for the export sampler data; there is no
            // previous-day counterpart in the report.
            var gasCondensateExportSamplerAndExportLinesData = await GetGasCondensateExportSamplerAndExportLinesData(
                unitOfWork,
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference
            );

            var helangTodayDailyData = await GetDailyHelangProductionData(
                unitOfWork, 
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference
            );
            // Applies the same one-day shift to HIP production. For any vessel other than
            // "FPSOHelang", both this call and the one above return null.
            var helangPrevDayData = await GetDailyHelangProductionData(
                unitOfWork, 
                dailyProductionOperationReportDataInput.FPSOName,
                dailyProductionOperationReportDataInput.TimeReference.AddDays(-1)
            );
         

            // DailyHIPProduction receives the reference-day HIP record, and
            // DailyFPSOHelangProduction receives the previous-day one. A missing record leaves its
            // matching property null and raises no error.
            return new CombinedDailyReport
            {
                DailyProductionOperationReport = todayData,
                PreviousDayDailyProductionOperationReport = previousDayData,
                DailyHealthSafetyEnvironment = dailyHealthSafetyEnvironment,
                DailyGasCondensateExportSamplerAndExportLine = gasCondensateExportSamplerAndExportLinesData,
                DailyHIPProduction = helangTodayDailyData,
                DailyFPSOHelangProduction = helangPrevDayData
            };
        }

        /// <summary>
        /// Loads the report together with its diesel consumption, flaring volume, gas lift volume,
        /// gas metering and production allocation data through the include options, so callers can
        /// read those parts from the returned object.
        /// </summary>
        private async Task<DailyProductionOperationsReport> GetDailyProductionOperationData(IUnitOfWork unitOfWork, string FPSOName, DateTime TimeReference)
        {
            var result = await unitOfWork.DailyProductionOperationsReports.SingleOrDefaultAsync(
                where: c => c.FPSOName == FPSOName && c.TimeReference == TimeReference,
                includeOptions: new DailyProductionOperationsReportIncludeOptions()
                {
                    DailyDieselConsumption = true,
                    DailyFlaringVolume = true,
                    DailyGasLiftVolume = true,
                    DailyGasMetering = true,
                    DailyProductionAllocation = true
                }
            );
            return result;
        }

        /// <summary>
        /// The health and safety record is loaded first without include options. Its loss of
        /// primary containment incident is then fetched in a second query keyed by the record's Id
        /// and attached to it.
        /// </summary>
        private async Task<DailyHealthSafetyEnvironment> GetDailyHealthSafetyEnvironmentData(IUnitOfWork unitOfWork, string FPSOName, DateTime TimeReference)
        {
            var result = await unitOfWork.DailyHealthSafetyEnvironments.SingleOrDefaultAsync(
             where: c => c.FPSOName == FPSOName && c.TimeReference == TimeReference
            );
            // When no record matches, the second query is skipped and null is returned, because
            // the child lookup needs result.Id.
            if (result != null)
            {
                // The incident is assigned onto the already-loaded object, with its
                // ActualQuantityForProcessIncident included. If no incident row exists, the
                // property is set to whatever the lookup returns for no match.
                result.DailyLossOfPrimaryContainmentIncident = await unitOfWork.DailyLossOfPrimaryContainmentIncidents.SingleOrDefaultAsync(
                    where: c => c.DailyHealthSafetyEnvironmentId == result.Id,
                    includeOptions: new DailyLossOfPrimaryContainmentIncidentIncludeOptions()
                    {
                        ActualQuantityForProcessIncident = true
                    }
                );
            }
            return result;
        }

        private async Task<GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine> GetGasCondensateExportSamplerAndExportLinesData(IUnitOfWork unitOfWork, string FPSOName, DateTime TimeReference)
        {
            // Loads the sampler record with its export line data included, matched on vessel and
            // exact time like the other helpers.
            var result = await unitOfWork.DailyGasCondensateExportSamplerAndExportLines.SingleOrDefaultAsync(
                where: c => c.FPSOName == FPSOName && c.TimeReference == TimeReference,
                includeOptions: new DailyGasCondensateExportSamplerAndExportLineIncludeOptions()
                {
                    DailyGasCondensateExportLine = true
                }
            );
            return result;
        }

        private async Task<DailyHIPProduction> GetDailyHelangProductionData(IUnitOfWork unitOfWork, string FPSOName, DateTime time)
        {
            // Only reports for the vessel named "FPSOHelang" get this data; for any other vessel the
            // method returns null without querying, so both DailyHIPProduction and
            // DailyFPSOHelangProduction end up null for those vessels.
            if (FPSOName != "FPSOHelang")
            {
                return null;
            }

            // Filters on the time argument as given, so callers choose whether this is the
            // reference day or the shifted previous day.
            var result = await unitOfWork.DailyHIPProductions.SingleOrDefaultAsync(
                where: c => c.FPSOName == FPSOName && c.TimeReference == time
            );

            return result;
        }
    }
}
