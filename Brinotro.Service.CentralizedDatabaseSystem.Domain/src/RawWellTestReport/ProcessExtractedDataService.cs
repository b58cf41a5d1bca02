/*
 * Turns one extracted raw well-test report into DailyRawWellTest rows, inserting or updating one
 * row per result in consecutive fifteen-minute slots. UpsertExtractedDataAsync sets the identity
 * name to the file path, then calls ProcessRawWellTestDataAsync. That method parses the report
 * date and reads only the first well entry. For each of that entry's results it looks up a
 * matching row by date, well name, file-derived test name and slot times, fills it through
 * PopulateRawWellTestData and saves it. ValidateAsync accepts every model, and GetDate gives the
 * base class the same date parsed as a DateTimeOffset.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.EntityFrameworkCore;
using DailyRawWellTest = Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyRawWellTest;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;

public class ProcessExtractedDataService: ProcessExtractedDataServiceCombinedDailyReportBase<RawWellTestReport>, IProcessExtractedDataService<RawWellTestReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IGenericService<DailyRawWellTest> _rawWellTestService;
    private readonly IUserIdentity _userIdentity;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly Helper _helper;

    /// <summary>
    /// The accepted date patterns, passed to Helper for the report date and for the test start and
    /// end dates.
    /// </summary>
    private static readonly string[] DateTimeFormat = {"M/d/yyyy", "d/M/yyyy", "d/MMM/yyyy", "d-MMM-yyyy", "d/MMM/yy", "d-MMM-yy"};
    
    public ProcessExtractedDataService(IServiceProvider serviceProvider, 
        IGenericService<DailyRawWellTest> rawWellTestService, 
        IUserIdentity userIdentity, 
        ILogger<ProcessExtractedDataService> logger, 
        Helper helper,
        IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _rawWellTestService = rawWellTestService;
        _userIdentity = userIdentity;
    }
    
    /// <summary>
    /// No checks are made; every report passes.
    /// </summary>
    public override Task<bool> ValidateAsync(RawWellTestReport model,
        CancellationToken cancellationToken = new CancellationToken()) 
    {
        return Task.FromResult(true);
    }

    public async Task<bool> UpsertExtractedDataAsync(RawWellTestReport model, 
        CancellationToken cancellationToken = new CancellationToken())
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report} data={@data}", nameof(RawWellTestReport), model);
            
            var data = model;
            // The file path becomes the identity's unique name before any row is inserted or
            // updated.
            _userIdentity.UniqueName = data.FilePath;
            
            await ProcessRawWellTestDataAsync(data, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            // Rethrown after logging, so the "Done" log and the true result are reached only on
            // success.
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(RawWellTestReport));

        return true;
    }

    public override DateTimeOffset? GetDate(RawWellTestReport model)
    {
        return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
    }

    private async Task ProcessRawWellTestDataAsync(RawWellTestReport data, CancellationToken cancellationToken = new CancellationToken())
    {
        var date = _helper.ConvertToDateTime(data.Date, DateTimeFormat);
        // The time of day is dropped, so the lookup compares calendar days.
        var reportDate = date?.Date;
        // The test name is the file name without its extension, trimmed: "C:/in/Test A .xlsx"
        // gives "Test A".
        var wellTestName = Path.GetFileNameWithoutExtension(data.FilePath).Trim();
        // An unparseable report date writes nothing and only logs a warning.
        if(reportDate == null)
        {
            _logger.LogWarning("Method={Method} Invalid date value {Date}", nameof(ProcessRawWellTestDataAsync), data.Date);
            return;
        }
        
        TimeSpan fifteenMinutes = TimeSpan.FromMinutes(15);
        // Only the first well entry is processed; any further entries are ignored.
        var dataNonRawWell = data.RawWellTests.FirstOrDefault();
        if (dataNonRawWell == null)
        {
            _logger.LogWarning("Method={Method} No raw well test entries for {FilePath}", nameof(ProcessRawWellTestDataAsync), data.FilePath);
            return;
        }
        // These parsed dates are stored unchanged and are null when parsing fails; the entry's
        // TestStartTime and TestEndTime strings are not used.
        var startDate = _helper.ConvertToDateTime(dataNonRawWell.TestStartDate, DateTimeFormat);
        var endDate = _helper.ConvertToDateTime(dataNonRawWell.TestEndDate, DateTimeFormat);
        // Slot times come from each result's position rather than from its Period field: the first
        // covers 00:00 to 00:15, the second 00:15 to 00:30, and the nth covers (n-1)*15 to n*15
        // minutes.
        var startTime = TimeSpan.Zero;
        var endTime = startTime.Add(fifteenMinutes);
        foreach (var rawWellTestResult in dataNonRawWell.RawWellTestResults)
        {
            // The converted name is used both in the lookup and in the stored row.
            dataNonRawWell.WellName = WellNameConversion(dataNonRawWell.WellName);
            // Date, well name, test name, start time and end time together identify a row, so
            // re-running the same file updates rows instead of adding new ones.
            var rawWellTestDetail = await _rawWellTestService.Get()
                .Where(x => x.Date == reportDate)
                .Where(x => x.WellName == dataNonRawWell.WellName)
                .Where(x => x.WellTestName == wellTestName)
                .Where(x => x.TestStartTime == startTime)
                .Where(x => x.TestEndTime == endTime)
                .FirstOrDefaultAsync();
        
            if (rawWellTestDetail == null)
            {
                rawWellTestDetail = new DailyRawWellTest();
                PopulateRawWellTestData(reportDate, dataNonRawWell.WellName,startDate, endDate, startTime, endTime , rawWellTestResult, rawWellTestDetail, dataNonRawWell.Confidence, wellTestName);
                
                _logger.LogDebug("Create new RawWellTest. RawWellTest={@RawWellTest}", rawWellTestDetail);
                
                await _rawWellTestService.InsertAsync(rawWellTestDetail);
            }
            else
            {
                 PopulateRawWellTestData(reportDate, dataNonRawWell.WellName, startDate, endDate, startTime, endTime , rawWellTestResult, rawWellTestDetail, dataNonRawWell.Confidence, wellTestName);
                
                _logger.LogDebug("Update RawWellTest. RawWellTest={@RawWellTest}", rawWellTestDetail);
                
                await _rawWellTestService.UpdateAsync(rawWellTestDetail, rawWellTestDetail.Id);
            }

            // Moves to the next fifteen-minute slot for the following result.
            startTime = endTime;
            endTime = startTime.Add(fifteenMinutes);
        }

    }

    /// <summary>
    /// Maps "HL-11ST1" to "HL-11"; any other name is returned unchanged.
    /// </summary>
    private string WellNameConversion(string wellName)
    {
        var wellNameConversion = wellName switch
        {
            "HL-11ST1"=> "HL-11",
            _ => wellName
            
        };

        return wellNameConversion;
    }

    /// <summary>
    /// Overwrites every listed field, whether the row is new or loaded. The date, startTime and
    /// endTime are forced non-null; the caller returns early on a null date and always passes slot
    /// times. Duration and Period both equal endTime minus startTime, which is fifteen minutes for
    /// every slot built by the caller.
    /// </summary>
    private void PopulateRawWellTestData(DateTime? date, string wellName, DateTime? startDate, DateTime? endDate, TimeSpan? startTime, TimeSpan? endTime, RawWellTestDataResult data, DailyRawWellTest rawWellTestDetail, double? confidence, string wellTestName)
    {
        
        var diff = new TimeSpan( ((TimeSpan)endTime!).Ticks - ((TimeSpan)startTime!).Ticks );
        
        rawWellTestDetail.Date = date!.Value;
        rawWellTestDetail.RawWellTestType = RawWellTestTypeEnum.NonMPFM;
        rawWellTestDetail.WellTestName = wellTestName;
        rawWellTestDetail.WellName = wellName;
        rawWellTestDetail.Status = StatusEnum.Completed;
        rawWellTestDetail.TestStartDate = startDate;
        rawWellTestDetail.TestStartTime = startTime;
        rawWellTestDetail.TestEndDate = endDate;
        rawWellTestDetail.TestEndTime = endTime;
        rawWellTestDetail.Duration = diff;
        rawWellTestDetail.Period = diff;
        // Each reading is trimmed, then converted with ToDecimal; a null string stays null.
        rawWellTestDetail.Choke = data.ChokeOpening?.Trim().ToDecimal();
        rawWellTestDetail.WHP = data.WHP?.Trim().ToDecimal();
        rawWellTestDetail.WHT = data.WHT?.Trim().ToDecimal();
        rawWellTestDetail.FlowlinePressure = data.FlowlinePressure?.Trim().ToDecimal();
        rawWellTestDetail.FlowlineTemperature = data.FlowlineTemperature?.Trim().ToDecimal();
        rawWellTestDetail.TestSeparatorPressure = data.TestSeparatorPressure?.Trim().ToDecimal();
        rawWellTestDetail.GasTestRate = data.GasTestRate?.Trim().ToDecimal();
        rawWellTestDetail.GasTestTemperature = data.GasTestTemperature?.Trim().ToDecimal();
        rawWellTestDetail.CondyTestRate = data.CondyTestRate?.Trim().ToDecimal();
        rawWellTestDetail.WaterCut = data.WaterCut?.Trim().ToDecimal();
        rawWellTestDetail.ProduceWater = data.ProduceWater?.Trim().ToDecimal();
        rawWellTestDetail.DeltaPressureSandFilter = data.DeltaPressureSandFilter?.Trim().ToDecimal();
        rawWellTestDetail.HighFrequencyFI2001A = data.HighFrequencyFI2001A?.Trim().ToDecimal();
        rawWellTestDetail.LowFrequencyFI2001B = data.LowFrequencyFI2001B?.Trim().ToDecimal();
        // Confidence is stored as a percentage: 0.87 becomes 87; a missing confidence stays null.
        rawWellTestDetail.ExtractionAccuracy = confidence.HasValue ? (decimal)(confidence * 100)! : null;
    }
}
