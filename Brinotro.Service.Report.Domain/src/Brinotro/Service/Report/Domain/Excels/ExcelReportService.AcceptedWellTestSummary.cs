/*
 * Builds the rows of the accepted well test summary for the Excel report. An accepted well test
 * validation is copied into a summary, with a derived head pressure and drawdown, and its choke
 * mode is read from that day's HIP or LWP well head parameters. GetDHGPAsync averages one of four
 * chamber pressure tags over the test's start-to-end window through the centralized database
 * service. GetLastOpenChokeWellTestAsync finds the latest earlier test with a nonzero choke. All
 * lookups are OData queries cast to DataServiceQuery and run with ExecuteAsync.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;
using Brinotro.Service.Report.Domain.WellTestValidations;
using ClosedXML.Excel;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Client;
using Newtonsoft.Json;
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace Brinotro.Service.Report.Domain.Excels;

/// <summary>
/// This class is used to create excel report in .xslx format
/// </summary>
public partial class ExcelReportService : IExcelReportService
{

    private async Task<AcceptedWellTestValidationSummary> GetAcceptedWellTestValidationSummaryAsync(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation acceptedWellTestValidation, string wellType, ICDSUnitOfWork unitOfWork)
    {
        var resultData = new AcceptedWellTestValidationSummary();
        // The test day is set at midnight UTC and then moved back 8 hours, so a test on day D is
        // matched against 16:00 UTC of day D-1, which is midnight at a +08:00 offset.
        var date = new DateTimeOffset(acceptedWellTestValidation.Date.Year, acceptedWellTestValidation.Date.Month, acceptedWellTestValidation.Date.Day, 0, 0, 0, TimeSpan.Zero).AddHours(-8);

        resultData.Date = acceptedWellTestValidation.Date;
        resultData.Choke = acceptedWellTestValidation.Choke;
        resultData.Qg = acceptedWellTestValidation.GasTestRate;
        resultData.Qc = acceptedWellTestValidation.CondyTestRate;
        resultData.Qw = acceptedWellTestValidation.ProdWater;
        // A null WHP gives a null FTHP; for example, 10 bar becomes 145.
        resultData.FTHP = acceptedWellTestValidation.WHP * 14.5m; //bar to psi
        // Drawdown is the percentage drop from WHSP to WHP, so WHSP 100 and WHP 80 give 20. A null
        // or zero WHSP gives null and avoids dividing by zero, while a null WHP counts as 0 and
        // gives 100.
        resultData.DD = acceptedWellTestValidation.WHSP != null && acceptedWellTestValidation.WHSP != 0 ? ((acceptedWellTestValidation.WHSP.GetValueOrDefault() - acceptedWellTestValidation.WHP.GetValueOrDefault()) / acceptedWellTestValidation.WHSP.GetValueOrDefault()) * 100 : null;
        resultData.Note = acceptedWellTestValidation.Remarks;

        // The comparison is exact and case-sensitive, so every other well type, including null,
        // reads the LWP table.
        if (wellType == "HIP")
        {
            // Well names are compared case-insensitively, and ChokeMode stays null when no row
            // exists for that day.
            var dailyHIPWellHeadParameter = await (unitOfWork.DailyHIPWellHeadParameterRepository.Get().Where(x => x.HIPWellHeadName.ToLower() == acceptedWellTestValidation.WellName.ToLower()).Where(x => x.Date == date).Take(1) as DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter>).ExecuteAsync();
            resultData.ChokeMode = dailyHIPWellHeadParameter.FirstOrDefault()?.ChokeMode;
        }
        else
        {
            // Like the HIP branch, this matches the stored Date exactly against the shifted date.
            var dailyLWPWellHeadParameter = await (unitOfWork.DailyLWPWellHeadParameterRepository.Get().Where(x => x.LWPWellHeadName.ToLower() == acceptedWellTestValidation.WellName.ToLower()).Where(x => x.Date == date).Take(1) as DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter>).ExecuteAsync();
            resultData.ChokeMode = dailyLWPWellHeadParameter.FirstOrDefault()?.ChokeMode;
        }

        return resultData;
    }

    private async Task<decimal> GetDHGPAsync(string wellName, Microsoft.OData.Edm.Date? dataDate, CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation data, bool isFirst, ICentralizedDatabaseSystemService cdsService)
    {
        string tagName = string.Empty;
        DateTimeOffset startDate = DateTimeOffset.MinValue;
        DateTimeOffset endDate = DateTimeOffset.MinValue;

        try
        {
            // Only the exact name "BU-2" selects the BU2 tags, and every other well uses the BU3
            // tags. isFirst picks CH01 over CH02.
            if (wellName == "BU-2")
            {
                if (isFirst)
                    tagName = "BU2_CH01_PRESS";
                else
                    tagName = "BU2_CH02_PRESS";

            }
            else
            {
                if (isFirst)
                    tagName = "BU3_CH01_PRESS";
                else
                    tagName = "BU3_CH02_PRESS";
            }

            if (data != null)
            {
                // The test times are joined to the test date as UTC, without the 8-hour shift used
                // for the choke-mode lookup. A missing start or end time throws and is handled by
                // the catch below.
                startDate = new DateTimeOffset(data.Date.Year, data.Date.Month, data.Date.Day, data.TestStartTime.Value.Hours, data.TestStartTime.Value.Minutes, data.TestStartTime.Value.Seconds, TimeSpan.Zero);
                endDate = new DateTimeOffset(data.Date.Year, data.Date.Month, data.Date.Day, data.TestEndTime.Value.Hours, data.TestEndTime.Value.Minutes, data.TestEndTime.Value.Seconds, TimeSpan.Zero);

                // The result is the first value of the first returned series, or 0 when either is
                // empty.
                var uniformanceResponse = await cdsService.GetUniformanceDataAsync(tagName, startDate, endDate, ReductionData.Average);
                if (uniformanceResponse != null)
                    return uniformanceResponse.FirstOrDefault()?.Value?.FirstOrDefault() ?? 0;

            }
        }
        catch (Exception ex)
        {
            // The logged dates are still DateTimeOffset.MinValue if the failure happened before
            // they were set.
            _logger.LogError(ex, "Method={Method} TagName={TagName} StartDate={StartDate} EndDate={EndDate} Message={Message}", nameof(GetDHGPAsync), tagName, startDate, endDate, ex.Message);
        }

        // A result of 0 can mean no data, a null test, a failed call or a real zero reading.
        return 0;
    }

    private async Task<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation> GetLastOpenChokeWellTestAsync(string wellName, Microsoft.OData.Edm.Date dataDate, ICDSUnitOfWork unitOfWork)
    {
        // Well names must match exactly here, unlike the case-insensitive match in the choke-mode
        // lookup. The result is null when no earlier test has an open choke.
        return (await (unitOfWork.AcceptedWellTestValidationRepository.Get().Where(x => x.WellName == wellName).Where(x => x.Choke != 0).Where(x => x.Date < dataDate).OrderByDescending(x => x.Date).Skip(0).Take(1) as DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation>).ExecuteAsync()).FirstOrDefault();
    }
}
