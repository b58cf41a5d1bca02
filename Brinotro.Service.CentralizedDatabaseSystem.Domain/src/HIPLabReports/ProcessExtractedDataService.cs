/*
 * Maps one extracted lab report, whose values arrive as text, onto a stored HIPLabReport row. The
 * report date is parsed with two fixed patterns and moved back one day to form the key; the latest
 * row for that day is refilled, or a new revision 0 row is created. Scalar fields and the four
 * fluid composition blocks are converted to dates and decimals. The row is then inserted or
 * updated through the generic service, depending on whether it already has an Id.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;

public class ProcessExtractedDataService : IProcessExtractedDataService<ExtractedHIPLabReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<HIPLabReport> _HIPLabReportService;
    private Helper _helper;

    /// <summary>
    /// Tried for every date field after RemoveDateSuffix: the first expects a day with no leading
    /// zero joined to a full month name and a four-digit year, the second a two-digit day and month
    /// separated by dots.
    /// </summary>
    private readonly string[] _datePatterns = {
        "dMMMMyyyy",
        "dd.MM.yyyy"
    };

    public ProcessExtractedDataService(
        IServiceProvider serviceProvider,
        ILogger<ProcessExtractedDataService> logger,
        Helper helper,
        IUserIdentity userIdentity,
        IGenericService<HIPLabReport> HIPLabReportService
    )
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _HIPLabReportService = HIPLabReportService;
    }

    /// <summary>
    /// Accepts every model without inspecting it.
    /// </summary>
    public Task<bool> ValidateAsync(ExtractedHIPLabReport model, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Returns true on success and also when the report date cannot be parsed, because that case
    /// returns early without throwing; any other failure is logged and rethrown unchanged.
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(ExtractedHIPLabReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(HIPLabReport));

            await ProcessHIPLabReportDataAsync(model, cancellationToken);
        }
        catch (Exception exc)
        {
            _logger.LogError(exc, nameof(UpsertExtractedDataAsync));
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(HIPLabReport));

        return true;
    }

    private async Task ProcessHIPLabReportDataAsync(ExtractedHIPLabReport data, CancellationToken cancellationToken = default)
    {
        // Set before the insert or update below, so those calls run with the source file path as
        // the identity's UniqueName.
        _userIdentity.UniqueName = data.FilePath;

        // The result is nullable; null means neither pattern matched the cleaned text.
        var date = _helper.ConvertToDateTimeOffsetWithoutTimezone(data.Date.RemoveDateSuffix(), _datePatterns);
        
        if (date == null)
        {
            _logger.LogError("Unable to convert date value {extractedDate} | {@DateFormat}", data.Date.RemoveDateSuffix(), _datePatterns);

            return;
        }

        // Keeps only the calendar date and goes back one day: a report parsed as the 10th of a
        // month is filed under the 9th, and this shifted date is both the lookup key and the
        // stored Date.
        var newDate = date.Value.Date.AddDays(-1);

        // Only the row flagged IsLatest for that day is fetched, so earlier revisions of the day
        // are not touched here.
        HIPLabReport? HIPLabReport = await _HIPLabReportService.Get()
                                                              .Where(x => x.Date == newDate)
                                                              .Where(x => x.IsLatest)
                                                              .FirstOrDefaultAsync();

        // No latest row exists for the day, so a revision 0 row is started; its Id is left unset,
        // which sends it down the insert branch below.
        if (HIPLabReport == null)
        {
            HIPLabReport = new HIPLabReport();
            HIPLabReport.Date = newDate;
            HIPLabReport.Revision = 0;
            HIPLabReport.IsLatest = true;
            HIPLabReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;
        }

        // Overwrites the found or new row's mapped fields with this extract; earlier values are
        // not kept.
        PopulateHIPLabReportData(HIPLabReport, data);

        // Each block is written into the FluidComposition the row already holds rather than
        // replaced, so these properties must be non-null on both sides.
        CalculateFluidComposition(HIPLabReport.DryCompositionMole, data.DryCompositionMole);
        CalculateFluidComposition(HIPLabReport.DryCompositionMass, data.DryCompositionMass);
        CalculateFluidComposition(HIPLabReport.WetCompositionMole, data.WetCompositionMole);
        CalculateFluidComposition(HIPLabReport.WetCompositionMass, data.WetCompositionMass);

        // A positive Id means the row came from the query above; anything else is inserted as new.
        if (HIPLabReport.Id <= 0)
        {
            await _HIPLabReportService.InsertAsync(HIPLabReport);
        }
        else
        {
            await _HIPLabReportService.UpdateAsync(HIPLabReport, HIPLabReport.Id);
        }
    }

    private void PopulateHIPLabReportData(HIPLabReport data, ExtractedHIPLabReport extractedData)
    {
        data.HIPLabReportWorkspaceFileId = extractedData.HIPLabReportWorkspaceFileId;
        data.LaboratoryNo = extractedData.LabNo;
        // Unlike the report date, an unparseable date here just stores null through ?. and
        // processing continues.
        data.SampleReceivedDate = _helper.ConvertToDateTimeOffsetWithoutTimezone(extractedData.SampleReceivedDate.RemoveDateSuffix(), _datePatterns)?.Date;
        data.SampleType = extractedData.SampleType;
        data.SamplingDate = _helper.ConvertToDateTimeOffsetWithoutTimezone(extractedData.SamplingDate.RemoveDateSuffix(), _datePatterns)?.Date;
        data.PurchaseOrderNo = extractedData.PurchaseOrderNo;
        data.PurchaseOrderDate = _helper.ConvertToDateTimeOffsetWithoutTimezone(extractedData.PurchaseOrderDate.RemoveDateSuffix(), _datePatterns)?.Date;
        data.SamplingPointId = extractedData.SamplingPointId;
        // Numeric fields arrive as text and are converted with the ToDecimal extension.
        data.SamplingPressure = extractedData.SamplingPressure.ToDecimal();
        data.SamplingTime = extractedData.SamplingTime.ToDecimal();
        data.SamplingTemperature = extractedData.SamplingTemperature.ToDecimal();
        data.CylinderNumber = extractedData.CylinderNumber;
        data.Sampler = extractedData.Sampler;
        data.MolecularWeight_StockTankDryOil = extractedData.MolecularWeight_StockTankDryOil.ToDecimal();
        data.MolecularWeight_TotalDryFluid = extractedData.MolecularWeight_TotalDryFluid.ToDecimal();
        data.MolecularWeight_TotalDryFluidC6Plus = extractedData.MolecularWeight_TotalDryFluidC6Plus.ToDecimal();
        data.Density_StockTankDryOil = extractedData.Density_StockTankDryOil.ToDecimal();
        data.Density_TotalDryFluid = extractedData.Density_TotalDryFluid.ToDecimal();
        data.Density_TotalDryFluidC6Plus = extractedData.Density_TotalDryFluidC6Plus.ToDecimal();
        data.APIGravity_StockTankDryOil = extractedData.APIGravity_StockTankDryOil.ToDecimal();
        data.APIGravity_TotalDryFluid = extractedData.APIGravity_TotalDryFluid.ToDecimal();
        data.APIGravity_TotalDryFluidC6Plus = extractedData.APIGravity_TotalDryFluidC6Plus.ToDecimal();
        data.APIGravity_MassFractionDryGasPhase = extractedData.APIGravity_MassFractionDryGasPhase.ToDecimal();
        data.APIGravity_MassFractionDryOilPhase = extractedData.APIGravity_MassFractionDryOilPhase.ToDecimal();
        data.APIGravity_FluidGrossCV = extractedData.APIGravity_FluidGrossCV.ToDecimal();
        data.WaterContentByKarlFisher_Mass = extractedData.WaterContentByKarlFisher_Mass.ToDecimal();
        data.WaterContentByKarlFisher_ppm_wt = extractedData.WaterContentByKarlFisher_ppm_wt.ToDecimal();
        data.WaterContentByKarlFisher_ppm_v = extractedData.WaterContentByKarlFisher_ppm_v.ToDecimal();
        data.MecuryContent_ng_ml = extractedData.MecuryContent_ng_ml.ToDecimal();
        data.SayboltColor = extractedData.SayboltColor.ToDecimal();
    }

    /// <summary>
    /// Copies one extracted component table into an existing FluidComposition, converting each
    /// component and Total with ToDecimal; Total is taken as given, not recomputed from the
    /// components.
    /// </summary>
    private void CalculateFluidComposition(FluidComposition data, ExtractedFluidComposition extractedData)
    {
        data.CO2 = extractedData.CO2.ToDecimal();
        data.N2 = extractedData.N2.ToDecimal();
        data.C1 = extractedData.C1.ToDecimal();
        data.C2 = extractedData.C2.ToDecimal();
        data.C3 = extractedData.C3.ToDecimal();
        data.IC4 = extractedData.IC4.ToDecimal();
        data.NC4 = extractedData.NC4.ToDecimal();
        data.IC5 = extractedData.IC5.ToDecimal();
        data.NC5 = extractedData.NC5.ToDecimal();
        data.NeoC5 = extractedData.NeoC5.ToDecimal();
        data.C6 = extractedData.C6.ToDecimal();
        data.C7 = extractedData.C7.ToDecimal();
        data.C8 = extractedData.C8.ToDecimal();
        data.C9 = extractedData.C9.ToDecimal();
        data.C10 = extractedData.C10.ToDecimal();
        data.C11 = extractedData.C11.ToDecimal();
        data.C12Plus = extractedData.C12Plus.ToDecimal();
        data.Total = extractedData.Total.ToDecimal();
    }
}
