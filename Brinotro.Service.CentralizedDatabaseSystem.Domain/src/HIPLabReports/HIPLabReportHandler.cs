/*
 * Turns an update of a stored HIPLabReport into a new revision while freezing the old one. The
 * submitted values are copied into a fresh row with the next revision number, marked latest, and
 * staged for insert in the unit of work. The tracked entity is then overwritten with the values
 * read back by Id, flagged as no longer latest and time-stamped before the base handler completes
 * the update. The copy must be taken before the entity is reverted, or the new revision would hold
 * the old values.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;

public class HIPLabReportHandler : HandlerBase<HIPLabReport>
{
    private readonly IGenericService<HIPLabReport> _HIPLabReportService;
    /// <summary>
    /// Used both to look through pending entity entries for an already staged revision and to reach
    /// the repository that stages the new one.
    /// </summary>
    private readonly IUnitOfWork unitOfWork;
    private readonly ILogger<HIPLabReportHandler> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly Helpers.Helper _helper;
    /// <summary>
    /// Used only to open a fresh scope in OnUpdateAsync, so the stored row is fetched through a
    /// separately resolved service rather than the injected one.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    public HIPLabReportHandler(
        IGenericService<HIPLabReport> HIPLabReportService,
        IUnitOfWork unitOfWork,
        Helpers.Helper helper,
        ILogger<HIPLabReportHandler> logger,
        IUserIdentity userIdentity,
        IServiceProvider serviceProvider
    )
    {
        _HIPLabReportService = HIPLabReportService;
        this.unitOfWork = unitOfWork;
        _helper = helper;
        _logger = logger;
        _userIdentity = userIdentity;
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// entityInDb is not read; the stored state is fetched again by Id. Example: updating revision
    /// 2 leaves a new revision 3 row with the submitted values and IsLatest true, while revision 2
    /// keeps its stored values with IsLatest false.
    /// </summary>
    public override async Task OnUpdateAsync(HIPLabReport entity, HIPLabReport? entityInDb = null)
    {
        _logger.LogInformation("Method={Method} Updating HIPLabReport", nameof(OnUpdateAsync));

        // Disposed at the end of the method, after base.OnUpdateAsync has run, so anything
        // resolved from the scope lives for the whole update.
        using var scope = _serviceProvider.CreateScope();

        // Reads the row as stored under the same Id, giving the values the superseded revision
        // must keep.
        var currentData = await scope.ServiceProvider.GetRequiredService<IGenericService<HIPLabReport>>()
                                                     .Get()
                                                     .Where(x => x.Id == entity.Id)
                                                     .FirstOrDefaultAsync();

        // Must run before ResetHIPLabReport: the new revision copies the submitted values from
        // entity, and the reset then replaces them with the stored ones.
        PopulateAndInsertNewRevisionData(entity);
        ResetHIPLabReport(entity, currentData);

        // This timestamp lands on the superseded row; the new revision set its own when it was
        // built.
        entity.LastUpdatedDateTime = DateTimeOffset.UtcNow;

        await base.OnUpdateAsync(entity);
    }

    /// <summary>
    /// Stages the next revision unless an Added HIPLabReport with the same Date and Revision is
    /// already pending in the unit of work, so repeated updates in one unit of work stage it once.
    /// Only pending additions are checked, not rows already stored.
    /// </summary>
    private void PopulateAndInsertNewRevisionData(HIPLabReport data)
    {
        var newRevisionData = PopulateNewRevisionHIPLabReport(data);

        if (unitOfWork.GetEntityEntries().Where(x => x.State == Microsoft.EntityFrameworkCore.EntityState.Added)
                      .Where(x => x.Entity is HIPLabReport entity && entity.Date == newRevisionData.Date && entity.Revision == newRevisionData.Revision)
                      .Any() == false)
        {
            unitOfWork.GetGenericRepository<HIPLabReport>().Insert(newRevisionData);
        }
    }

    /// <summary>
    /// Builds an unsaved copy with Id 0 so it is treated as a new row, Revision one above the input
    /// (2 becomes 3), IsLatest true and a fresh timestamp; the other listed fields come from the
    /// submitted entity.
    /// </summary>
    private HIPLabReport PopulateNewRevisionHIPLabReport(HIPLabReport data)
    {
        return new HIPLabReport() {
            Id = 0,
            Date = data.Date,
            Revision = data.Revision + 1,
            IsLatest = true,
            LastUpdatedDateTime = DateTimeOffset.UtcNow,
            HIPLabReportWorkspaceFileId = data.HIPLabReportWorkspaceFileId,
            SampleReceivedDate = data.SampleReceivedDate,
            LaboratoryNo = data.LaboratoryNo,
            SampleType = data.SampleType,
            PurchaseOrderNo = data.PurchaseOrderNo,
            PurchaseOrderDate = data.PurchaseOrderDate,
            SamplingPointId = data.SamplingPointId,
            SamplingDate = data.SamplingDate,
            SamplingPressure = data.SamplingPressure,
            SamplingTime = data.SamplingTime,
            SamplingTemperature = data.SamplingTemperature,
            CylinderNumber = data.CylinderNumber,
            Sampler = data.Sampler,
            DryCompositionMole = data.DryCompositionMole,
            DryCompositionMass = data.DryCompositionMass,
            WetCompositionMole = data.WetCompositionMole,
            WetCompositionMass = data.WetCompositionMass,
            MolecularWeight_StockTankDryOil = data.MolecularWeight_StockTankDryOil,
            MolecularWeight_TotalDryFluid = data.MolecularWeight_TotalDryFluid,
            MolecularWeight_TotalDryFluidC6Plus = data.MolecularWeight_TotalDryFluidC6Plus,
            Density_StockTankDryOil = data.Density_StockTankDryOil,
            Density_TotalDryFluid = data.Density_TotalDryFluid,
            Density_TotalDryFluidC6Plus = data.Density_TotalDryFluidC6Plus,
            APIGravity_StockTankDryOil = data.APIGravity_StockTankDryOil,
            APIGravity_TotalDryFluid = data.APIGravity_TotalDryFluid,
            APIGravity_TotalDryFluidC6Plus = data.APIGravity_TotalDryFluidC6Plus,
            APIGravity_MassFractionDryGasPhase = data.APIGravity_MassFractionDryGasPhase,
            APIGravity_MassFractionDryOilPhase = data.APIGravity_MassFractionDryOilPhase,
            APIGravity_FluidGrossCV = data.APIGravity_FluidGrossCV,
            WaterContentByKarlFisher_Mass = data.WaterContentByKarlFisher_Mass,
            WaterContentByKarlFisher_ppm_wt = data.WaterContentByKarlFisher_ppm_wt,
            WaterContentByKarlFisher_ppm_v = data.WaterContentByKarlFisher_ppm_v,
            MecuryContent_ng_ml = data.MecuryContent_ng_ml,
            SayboltColor = data.SayboltColor,
        };
    }

    /// <summary>
    /// Reverts every data field of the entity being updated to its stored value; Id, Date, Revision
    /// and LastUpdatedDateTime are left untouched here.
    /// </summary>
    private void ResetHIPLabReport(HIPLabReport data, HIPLabReport? currentData)
    {
        data.HIPLabReportWorkspaceFileId = currentData.HIPLabReportWorkspaceFileId;
        data.SampleReceivedDate = currentData.SampleReceivedDate;
        data.LaboratoryNo = currentData.LaboratoryNo;
        data.SampleType = currentData.SampleType;
        data.PurchaseOrderNo = currentData.PurchaseOrderNo;
        data.PurchaseOrderDate = currentData.PurchaseOrderDate;
        data.SamplingPointId = currentData.SamplingPointId;
        data.SamplingDate = currentData.SamplingDate;
        data.SamplingPressure = currentData.SamplingPressure;
        data.SamplingTime = currentData.SamplingTime;
        data.SamplingTemperature = currentData.SamplingTemperature;
        data.CylinderNumber = currentData.CylinderNumber;
        data.Sampler = currentData.Sampler;
        data.DryCompositionMole = currentData.DryCompositionMole;
        data.DryCompositionMass = currentData.DryCompositionMass;
        data.WetCompositionMole = currentData.WetCompositionMole;
        data.WetCompositionMass = currentData.WetCompositionMass;
        data.MolecularWeight_StockTankDryOil = currentData.MolecularWeight_StockTankDryOil;
        data.MolecularWeight_TotalDryFluid = currentData.MolecularWeight_TotalDryFluid;
        data.MolecularWeight_TotalDryFluidC6Plus = currentData.MolecularWeight_TotalDryFluidC6Plus;
        data.Density_StockTankDryOil = currentData.Density_StockTankDryOil;
        data.Density_TotalDryFluid = currentData.Density_TotalDryFluid;
        data.Density_TotalDryFluidC6Plus = currentData.Density_TotalDryFluidC6Plus;
        data.APIGravity_StockTankDryOil = currentData.APIGravity_StockTankDryOil;
        data.APIGravity_TotalDryFluid = currentData.APIGravity_TotalDryFluid;
        data.APIGravity_TotalDryFluidC6Plus = currentData.APIGravity_TotalDryFluidC6Plus;
        data.APIGravity_MassFractionDryGasPhase = currentData.APIGravity_MassFractionDryGasPhase;
        data.APIGravity_MassFractionDryOilPhase = currentData.APIGravity_MassFractionDryOilPhase;
        data.APIGravity_FluidGrossCV = currentData.APIGravity_FluidGrossCV;
        data.WaterContentByKarlFisher_Mass = currentData.WaterContentByKarlFisher_Mass;
        data.WaterContentByKarlFisher_ppm_wt = currentData.WaterContentByKarlFisher_ppm_wt;
        data.WaterContentByKarlFisher_ppm_v = currentData.WaterContentByKarlFisher_ppm_v;
        data.MecuryContent_ng_ml = currentData.MecuryContent_ng_ml;
        data.SayboltColor = currentData.SayboltColor;
        // Cleared so the staged revision takes over as the latest one for this Date.
        data.IsLatest = false;
    }
}
