/*
 * Sends raw daily well tests to `_prosperAPIClient` and stores the results as well-test validation
 * rows. The match methods (gas, BU gas, oil) do the same five steps in order: look up the daily
 * well test, look up the well's recent validation rows and its latest accepted validation, build a
 * request model, get a row from PopulateWellTestValidation, then copy the client's results onto
 * that row and insert or update it. The update methods instead recalculate pressure on an existing
 * accepted validation row chosen by id. Every method that reaches the client call saves its row
 * even when the call fails, and then rethrows the client's exception. Rows for wells BU-2 and BU-3
 * also get two pressure averages read from `_uniformanceService` through GetDHGPAsync.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices
{
    /// <summary>
    /// Keeps no state between calls apart from the injected services, so each call works only from
    /// the database and the raw test passed in.
    /// </summary>
    public class ProsperService : IProsperService
    {
        private readonly ILogger<ProsperService> _logger;
        private readonly IGenericService<DailyRawWellTest> _rawWellTest;
        /// <summary>
        /// Looked up by DailyWellTestId to take over the test duration and to link new validation
        /// rows to their daily test.
        /// </summary>
        private readonly IGenericService<DailyWellTest> _wellTest;
        /// <summary>
        /// Rows are kept per well name, and ordering by descending Id is used everywhere in this
        /// class to mean "most recent first".
        /// </summary>
        private readonly IGenericService<WellTestValidation.WellTestValidation> _wellTestValidation;
        /// <summary>
        /// Supplies the previous accepted figures that PopulateWellTestValidation copies onto a
        /// row, and holds the rows that the update methods rewrite.
        /// </summary>
        private readonly IGenericService<AcceptedWellTestValidation> _acceptedWellTestValidation;
        private readonly IProsperAPIClient _prosperAPIClient;
        /// <summary>
        /// Used only by GetDHGPAsync.
        /// </summary>
        private readonly Uniformances.IUniformanceService _uniformanceService;

        public ProsperService(
            ILogger<ProsperService> logger, 
            IGenericService<DailyRawWellTest> rawWellTest,
            IGenericService<DailyWellTest> wellTest,
            IGenericService<WellTestValidation.WellTestValidation> wellTestValidation,
            IGenericService<AcceptedWellTestValidation> acceptedWellTestValidation,
            IProsperAPIClient prosperAPIClient, Uniformances.IUniformanceService uniformanceService)
        {
            _logger = logger;
            _rawWellTest = rawWellTest;
            _wellTest = wellTest;
            _wellTestValidation = wellTestValidation;
            _acceptedWellTestValidation = acceptedWellTestValidation;
            _prosperAPIClient = prosperAPIClient;
            _uniformanceService = uniformanceService;
        }

        /// <summary>
        /// With id left at its default, a new validation row is inserted. With an id, the newest
        /// row for the well at or below that id is rebuilt and updated in place.
        /// </summary>
        public async Task MatchGasDataAsync(DailyRawWellTest wellTest, long id = default)
        {
            try
            {
                // GP is 100 for every well except BU-2 and BU-3, which send 0.
                double gpValue = wellTest.WellName != "BU-2" && wellTest.WellName != "BU-3" ? 100 : 0;
                var dailyWellTest = await _wellTest.Get()
                    .Where(x => x.Id == wellTest.DailyWellTestId)
                    .FirstOrDefaultAsync();
                // When a matching daily test exists, its duration replaces the raw one; otherwise
                // the raw duration is kept. This changes the caller's object, and
                // PopulateWellTestValidation copies the result onto a new row.
                wellTest.Duration = dailyWellTest?.Duration ?? wellTest.Duration;

                // Both branches below overwrite this instance. The result can be null when the
                // well has no validation rows, which is why RP is read with ?. below.
                var previousWellTestValidation = new Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation();
                WellTestValidation.WellTestValidation? currentWellTestValidation = null;
                if (id == default)
                {
                    previousWellTestValidation = await _wellTestValidation.Get()
                        .Where(x => x.WellName == wellTest.WellName)
                        .OrderByDescending(x => x.Id)
                        .FirstOrDefaultAsync();
                }
                else
                {
                    // Newest first, so the first row is the one being rebuilt and the last is the
                    // one before it. Example: rows 5, 9 and 12 for the well with id 10 give
                    // current 9 and previous 5. If only one row qualifies, both names point to it,
                    // so RP then comes from the row being updated.
                    var selectedWellTestValidations = await _wellTestValidation.Get()
                       .Where(x => x.WellName == wellTest.WellName)
                       .Where(x => x.Id <= id)
                       .OrderByDescending(x => x.Id)
                       .Take(2)
                       .ToListAsync();

                    currentWellTestValidation = selectedWellTestValidations.FirstOrDefault();
                    previousWellTestValidation = selectedWellTestValidations.LastOrDefault();
                }

                // Can be null for a well that has never had an accepted validation.
                var previousAcceptedWellTestValidation = await _acceptedWellTestValidation.Get()
                    .Where(x => x.WellName == wellTest.WellName)
                    .OrderByDescending(x => x.Id)
                    .FirstOrDefaultAsync();

                // A null TestStartDate makes .Value throw before anything is saved; the outer
                // catch logs and rethrows it. GD is fixed at 100, and RP falls back to 0 when
                // there is no previous row.
                var model = new Gas
                {
                    WellName = wellTest.WellName,
                    TestPointDate = wellTest.TestStartDate!.Value.ToString("dd/MM/yyyy"),
                    TestPointComment = $"Choke {wellTest.Choke}%",
                    THP = (double?)wellTest.WHP ?? 0,
                    THT = (double?)wellTest.WHT ?? 0,
                    WGR = (double?)wellTest.WGR ?? 0,
                    CGR = (double?)wellTest.CGR ?? 0,
                    GR = (double?)wellTest.GasTestRate ?? 0,
                    GD = 100,
                    GP = gpValue,
                    RP = (double?)previousWellTestValidation?.ResPress ?? 0,
                };
                var output = new GasOutput();

                // Built before the client call, so a row exists to save even if the call fails.
                var wellTestValidation = await PopulateWellTestValidation(wellTest, previousAcceptedWellTestValidation, currentWellTestValidation, dailyWellTest);

                var isProsperError = false;
                Exception? exception = null;
                try
                {
                    output = await _prosperAPIClient.MatchGasDataAsync(model);

                    // Each cast from the output can give null, and a null CalculatedGasRate or CGR
                    // makes the product on the next line null. Example: 10 × 2 gives 20.
                    wellTestValidation.CalculatedGasRate = (decimal?)output.Calculated_GasRate;
                    wellTestValidation.CondyPercentageDiffCondyModel = wellTestValidation.CalculatedGasRate * wellTestValidation.CGR;
                    wellTestValidation.GasPercentageDiffGasModel = (decimal?)output.PercentageDifference_GasRate;
                    wellTestValidation.CalculatedWaterRate = (decimal?)output.Calculated_WaterRate;
                    wellTestValidation.WaterPercentageDiffWaterModel = (decimal?)output.PercentageDifference_WaterRate;
                    // The client's RP is written to both pressure fields on the row.
                    wellTestValidation.ReseviorPressure = (decimal?)output.RP;
                    wellTestValidation.ResPress = (decimal?)output.RP;
                    wellTestValidation.GaugeDepth = (decimal?)output.GD;
                }
                catch (Exception ex)
                {
                    // The error is held rather than thrown so the row is still saved below. The
                    // fields the client would have set keep their earlier values: empty on a new
                    // row, the stored values on a rebuilt one.
                    _logger.LogError(ex, "Method={Method} Prosper MatchGasData Error={Error}", nameof(MatchGasDataAsync), ex.Message);
                    isProsperError = true;
                    exception = ex;
                }

                // Update only when an existing row is being rebuilt; otherwise insert the new row.
                if (currentWellTestValidation != null)
                {
                    await _wellTestValidation.UpdateAsync(wellTestValidation, currentWellTestValidation.Id);
                }
                else
                {
                    await _wellTestValidation.InsertAsync(wellTestValidation);
                }

                if (isProsperError)
                {
                    // Rethrown only after the save. The outer catch then logs it again, so a
                    // client failure appears twice in the log.
                    throw exception!;
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged here and passed on unchanged to the caller, including
                // database errors and a missing TestStartDate.
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(MatchGasDataAsync), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Follows the same flow as MatchGasDataAsync but calls the client's BU gas match, and also
        /// stores the calculated bottom-hole pressure and its percentage difference.
        /// </summary>
        public async Task MatchBUGasDataAsync(DailyRawWellTest wellTest, long id = default)
        {
            try
            {
                double gpValue = wellTest.WellName != "BU-2" && wellTest.WellName != "BU-3" ? 100 : 0;
                var dailyWellTest = await _wellTest.Get()
                    .Where(x => x.Id == wellTest.DailyWellTestId)
                    .FirstOrDefaultAsync();
                wellTest.Duration = dailyWellTest?.Duration ?? wellTest.Duration;

                var previousWellTestValidation = new Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation();
                WellTestValidation.WellTestValidation? currentWellTestValidation = null;
                if (id == default)
                {
                    previousWellTestValidation = await _wellTestValidation.Get()
                        .Where(x => x.WellName == wellTest.WellName)
                        .OrderByDescending(x => x.Id)
                        .FirstOrDefaultAsync();
                }
                else
                {
                    var selectedWellTestValidations = await _wellTestValidation.Get()
                       .Where(x => x.WellName == wellTest.WellName)
                       .Where(x => x.Id <= id)
                       .OrderByDescending(x => x.Id)
                       .Take(2)
                       .ToListAsync();

                    currentWellTestValidation = selectedWellTestValidations.FirstOrDefault();
                    previousWellTestValidation = selectedWellTestValidations.LastOrDefault();
                }

                var previousAcceptedWellTestValidation = await _acceptedWellTestValidation.Get()
                    .Where(x => x.WellName == wellTest.WellName)
                    .OrderByDescending(x => x.Id)
                    .FirstOrDefaultAsync();

                var model = new Gas
                {
                    WellName = wellTest.WellName,
                    TestPointDate = wellTest.TestStartDate!.Value.ToString("dd/MM/yyyy"),
                    TestPointComment = $"Choke {wellTest.Choke}%",
                    THP = (double?)wellTest.WHP ?? 0,
                    THT = (double?)wellTest.WHT ?? 0,
                    WGR = (double?)wellTest.WGR ?? 0,
                    CGR = (double?)wellTest.CGR ?? 0,
                    GR = (double?)wellTest.GasTestRate ?? 0,
                    GD = 100,
                    GP = gpValue,
                    RP = (double?)previousWellTestValidation?.ResPress ?? 0,
                };
                var output = new GasOutput();

                var wellTestValidation = await PopulateWellTestValidation(wellTest, previousAcceptedWellTestValidation, currentWellTestValidation, dailyWellTest);

                var isProsperError = false;
                Exception? exception = null;
                try
                {
                    output = await _prosperAPIClient.MatchBUGasDataAsync(model);

                    wellTestValidation.CalculatedGasRate = (decimal?)output.Calculated_GasRate;
                    wellTestValidation.CondyPercentageDiffCondyModel = wellTestValidation.CalculatedGasRate * wellTestValidation.CGR;
                    wellTestValidation.GasPercentageDiffGasModel = (decimal?)output.PercentageDifference_GasRate;
                    wellTestValidation.CalculatedWaterRate = (decimal?)output.Calculated_WaterRate;
                    wellTestValidation.WaterPercentageDiffWaterModel = (decimal?)output.PercentageDifference_WaterRate;
                    // Of all the methods here, only this one fills these two bottom-hole pressure
                    // fields.
                    wellTestValidation.CalculatedBottomHolePressure = (decimal?)output.Calculated_BottomHolePressure;
                    wellTestValidation.PercentageDifferenceBottomHolePressure = (decimal?)output.PercentageDifference_BottomHolePressure;
                    wellTestValidation.ReseviorPressure = (decimal?)output.RP;
                    wellTestValidation.ResPress = (decimal?)output.RP;

                    wellTestValidation.GaugeDepth = (decimal?)output.GD;
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Method={Method} Prosper MatchBUGasData Error={Error}", nameof(MatchBUGasDataAsync), ex.Message);
                    isProsperError = true;
                    exception = ex;
                }

                if (currentWellTestValidation != null)
                {
                    await _wellTestValidation.UpdateAsync(wellTestValidation, currentWellTestValidation.Id);
                }
                else
                {
                    await _wellTestValidation.InsertAsync(wellTestValidation);
                }

                if (isProsperError)
                {
                    throw exception!;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(MatchBUGasDataAsync), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Does nothing when no accepted validation row has the given id. With the default id, it
        /// looks for an accepted row whose Id is 0.
        /// </summary>
        public async Task UpdateGasDataAsync(DailyRawWellTest wellTest, long id = default)
        {
            try
            {
                var gpValue = wellTest.WellName != "BU-2" && wellTest.WellName != "BU-3" ? 100 : 0;
                // Unlike the match methods, this always takes the well's newest validation row for
                // RP, whatever the id.
                var previousWellTestValidation = await _wellTestValidation.Get()
                    .Where(x => x.WellName == wellTest.WellName)
                    .OrderByDescending(x => x.Id)
                    .FirstOrDefaultAsync();

                var currentAcceptedWellTestValidation = await _acceptedWellTestValidation.Get()
                    .Where(x => x.Id == id)
                    .FirstOrDefaultAsync();

                // The model is built and the client called only when the accepted row exists, so a
                // missing row makes the method return without error.
                if (currentAcceptedWellTestValidation != null)
                {
                    var model = new Gas
                    {
                        WellName = wellTest.WellName,
                        TestPointDate = wellTest.TestStartDate!.Value.ToString("dd/MM/yyyy"),
                        TestPointComment = $"Choke {wellTest.Choke}%",
                        THP = (double?)wellTest.WHP ?? 0,
                        THT = (double?)wellTest.WHT ?? 0,
                        WGR = (double?)wellTest.WGR ?? 0,
                        CGR = (double?)wellTest.CGR ?? 0,
                        GR = (double?)wellTest.GasTestRate ?? 0,
                        GD = 100,
                        GP = gpValue,
                        RP = (double?)previousWellTestValidation?.ResPress ?? 0,
                    }; 

                    var output = new MatchedGasOutput();
                    var isProsperError = false;
                    Exception? exception = null;
                    try
                    {
                        output = await _prosperAPIClient.UpdateGasDataAsync(model);

                        // ResPress is the only field changed on the accepted row, and it takes the
                        // client's calculated pressure.
                        currentAcceptedWellTestValidation.ResPress = (decimal?)output.Calculated_Pressure;
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Method={Method} Prosper UpdateGasData Error={Error}", nameof(UpdateGasDataAsync), ex.Message);
                        isProsperError = true;
                        exception = ex;
                    }

                    // Saved even after a client failure; in that case the row is written back with
                    // its values unchanged.
                    await _acceptedWellTestValidation.UpdateAsync(currentAcceptedWellTestValidation, currentAcceptedWellTestValidation.Id);

                    if (isProsperError)
                    {
                        throw exception!;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpdateGasDataAsync), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Oil version of MatchGasDataAsync. It sends liquid rate, water cut and gas-oil ratio,
        /// always sends GP as 100, and takes RP from ReseviorPressure rather than ResPress.
        /// </summary>
        public async Task MatchOilDataAsync(DailyRawWellTest wellTest, long id = default)
        {
            try
            {
                var dailyWellTest = await _wellTest.Get()
                    .Where(x => x.Id == wellTest.DailyWellTestId)
                    .FirstOrDefaultAsync();
                wellTest.Duration = dailyWellTest?.Duration ?? wellTest.Duration;

                var previousWellTestValidation = new Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation();
                WellTestValidation.WellTestValidation? currentWellTestValidation = null;
                if (id == default)
                {
                    previousWellTestValidation = await _wellTestValidation.Get()
                        .Where(x => x.WellName == wellTest.WellName)
                        .OrderByDescending(x => x.Id)
                        .FirstOrDefaultAsync();
                }
                else
                {
                    var selectedWellTestValidations = await _wellTestValidation.Get()
                       .Where(x => x.WellName == wellTest.WellName)
                       .Where(x => x.Id <= id)
                       .OrderByDescending(x => x.Id)
                       .Take(2)
                       .ToListAsync();

                    currentWellTestValidation = selectedWellTestValidations.FirstOrDefault();
                    previousWellTestValidation = selectedWellTestValidations.LastOrDefault();
                }

                var previousAcceptedWellTestValidation = await _acceptedWellTestValidation.Get()
                    .Where(x => x.WellName == wellTest.WellName)
                    .OrderByDescending(x => x.Id)
                    .FirstOrDefaultAsync();

                // Liquid rate is condensate plus produced water, with a null on either side
                // counted as 0. Example: 300 + 100 gives 400.
                var rate = (wellTest.CondyTestRate ?? 0) + (wellTest.ProduceWater ?? 0);
                // GOR is the gas rate × 1,000,000 ÷ the condensate rate, and 0 when the condensate
                // rate is null or zero. Example: gas 2 and condensate 400 give 5000. GORFree is
                // always 0.
                var model = new Oil
                {
                    WellName = wellTest.WellName,
                    TestPointDate = wellTest.TestStartDate!.Value.ToString("dd/MM/yyyy"),
                    TestPointComment = $"Choke {wellTest.Choke}%",
                    THP = (double?)wellTest.WHP ?? 0,
                    THT = (double?)wellTest.WHT ?? 0,
                    WC = (double?)wellTest.WaterCut ?? 0,
                    Rate = (double)rate,
                    GD = 100,
                    GP = 100,
                    RP = (double?)previousWellTestValidation?.ReseviorPressure ?? 0,
                    GOR = (double)((wellTest.CondyTestRate == null || wellTest.CondyTestRate == 0) ? 0 : (wellTest.GasTestRate ?? 0) * 1000000 / wellTest.CondyTestRate)!,
                    GORFree = 0
                };
                var output = new OilOutput();

                var wellTestValidation = await PopulateWellTestValidation(wellTest, previousAcceptedWellTestValidation, currentWellTestValidation, dailyWellTest);
                // Taken from the model before the client call, so these values are saved even when
                // the call fails.
                wellTestValidation.LiquidRate = (decimal)model.Rate;
                wellTestValidation.GasOilRate = (decimal)model.GOR;

                var isProsperError = false;
                Exception? exception = null;
                try
                {
                    output = await _prosperAPIClient.MatchOilDataAsync(model);

                    // Besides the gas-model fields, the oil match also stores the calculated
                    // condensate rate from Calculated_OilRate.
                    wellTestValidation.CalculatedCondyRate = (decimal?)output.Calculated_OilRate;
                    wellTestValidation.CalculatedGasRate = (decimal?)output.Calculated_GasRate;
                    // Computed the same way as in the gas methods: calculated gas rate times the
                    // row's CGR.
                    wellTestValidation.CondyPercentageDiffCondyModel = wellTestValidation.CalculatedGasRate * wellTestValidation.CGR;
                    wellTestValidation.GasPercentageDiffGasModel = (decimal?)output.PercentageDifference_GasRate;
                    wellTestValidation.CalculatedWaterRate = (decimal?)output.Calculated_WaterRate;
                    wellTestValidation.WaterPercentageDiffWaterModel = (decimal?)output.PercentageDifference_WaterRate;
                    wellTestValidation.ReseviorPressure = (decimal?)output.RP;
                    wellTestValidation.ResPress = (decimal?)output.RP;
                    wellTestValidation.GaugeDepth = (decimal?)output.GD;
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Method={Method} Prosper MatchOilData Error={Error}", nameof(MatchOilDataAsync), ex.Message);
                    isProsperError = true;
                    exception = ex;
                }

                if (currentWellTestValidation != null)
                {
                    await _wellTestValidation.UpdateAsync(wellTestValidation, currentWellTestValidation.Id);
                }
                else
                {
                    await _wellTestValidation.InsertAsync(wellTestValidation);
                }

                if (isProsperError)
                {
                    throw exception!;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(MatchOilDataAsync), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Oil version of UpdateGasDataAsync. It also overwrites LiquidRate and GasOilRate on the
        /// accepted row, and leaves everything else alone when no accepted row has the id.
        /// </summary>
        public async Task UpdateOilDataAsync(DailyRawWellTest wellTest, long id = default)
        {
            try
            {
                var previousWellTestValidation = await _wellTestValidation.Get()
                    .Where(x => x.WellName == wellTest.WellName)
                    .OrderByDescending(x => x.Id)
                    .FirstOrDefaultAsync();

                var currentAcceptedWellTestValidation = await _acceptedWellTestValidation.Get()
                    .Where(x => x.Id == id)
                    .FirstOrDefaultAsync();

                if (currentAcceptedWellTestValidation != null)
                {
                    // Same liquid-rate and GOR rules as MatchOilDataAsync, with RP taken from the
                    // well's newest validation row.
                    var rate = (wellTest.CondyTestRate ?? 0) + (wellTest.ProduceWater ?? 0);
                    var model = new Oil
                    {
                        WellName = wellTest.WellName,
                        TestPointDate = wellTest.TestStartDate!.Value.ToString("dd/MM/yyyy"),
                        TestPointComment = $"Choke {wellTest.Choke}%",
                        THP = (double?)wellTest.WHP ?? 0,
                        THT = (double?)wellTest.WHT ?? 0,
                        WC = (double?)wellTest.WaterCut ?? 0,
                        Rate = (double)rate,
                        GD = 100,
                        GP = 100,
                        RP = (double?)previousWellTestValidation?.ReseviorPressure ?? 0,
                        GOR = (double)((wellTest.CondyTestRate == null || wellTest.CondyTestRate == 0) ? 0 : (wellTest.GasTestRate ?? 0) * 1000000 / wellTest.CondyTestRate)!,
                        GORFree = 0
                    };
                    var output = new MatchedOilOutput();
                    var isProsperError = false;
                    Exception? exception = null;

                    // Set before the client call, so they are saved even if the call fails.
                    currentAcceptedWellTestValidation.LiquidRate = (decimal)model.Rate;
                    currentAcceptedWellTestValidation.GasOilRate = (decimal)model.GOR;

                    try
                    {
                        output = await _prosperAPIClient.UpdateOilDataAsync(model);

                        // The client's calculated pressure replaces ResPress on the accepted row.
                        currentAcceptedWellTestValidation.ResPress = (decimal?)output.Calculated_Pressure;
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Method={Method} Prosper UpdateOilData Error={Error}", nameof(UpdateOilDataAsync), ex.Message);
                        isProsperError = true;
                        exception = ex;
                    }

                    // Saves the accepted row whether or not the call succeeded. The held exception
                    // is rethrown only after this.
                    await _acceptedWellTestValidation.UpdateAsync(currentAcceptedWellTestValidation, currentAcceptedWellTestValidation.Id);
                    
                    if (isProsperError)
                    {
                        throw exception!;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpdateOilDataAsync), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// With no current row, this returns a new, unsaved row built from the raw test. Otherwise
        /// it returns the current row itself, changed in place. Both cases then get the previous
        /// accepted figures, a recalculated WCUT and, for BU wells, pressure averages. A null
        /// previousAcceptedWellTestValidation is handled through ?. and gives zeros.
        /// </summary>
        public async Task<WellTestValidation.WellTestValidation> PopulateWellTestValidation(DailyRawWellTest wellTest, AcceptedWellTestValidation previousAcceptedWellTestValidation, WellTestValidation.WellTestValidation? currentWellTestValidation = null, DailyWellTest? dailyWellTest = null)
        {
            // Multiplier that turns the water fraction into a percentage.
            var calWCUT = 100;
            var wellTestValidation = new Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation();
            if (currentWellTestValidation == null)
            {
                // The ! operators only silence nullable warnings, so null raw values are copied as
                // they are. Status is set to New only here, so a rebuilt row keeps its existing
                // status.
                wellTestValidation = new WellTestValidation.WellTestValidation
                {
                    WellName = wellTest.WellName,
                    WellTestName = wellTest.WellTestName,
                    DailyWellTestId = dailyWellTest?.Id,
                    Status = StatusEnum.New,
                    Remark = wellTest.Remark!,
                    Date = wellTest.Date!,
                    TestStartTime = wellTest.TestStartTime!,
                    TestEndTime = wellTest.TestEndTime!,
                    Duration = wellTest.Duration!,
                    Choke = wellTest.Choke!,
                    WHP = wellTest.WHP,
                    WHT = wellTest.WHT,
                    GasTestRate = wellTest.GasTestRate,
                    CondyTestRate = wellTest.CondyTestRate,
                    CGR = wellTest.CGR,
                    Water = wellTest.ProduceWater,
                    WCUT = wellTest.WaterCut,
                    WGR = wellTest.WGR,
                    FlowlinePressure = wellTest.FlowlinePressure,
                    FlowlineTemperature = wellTest.FlowlineTemperature,
                    TestSeparatorPressure = wellTest.TestSeparatorPressure,
                    TestSeparatorTemperature = wellTest.GasTestTemperature
                };
            }
            else
            {
                wellTestValidation = currentWellTestValidation;
            }

            // These fields receive the previous accepted raw values, or 0 when there is none, not
            // a computed percentage difference.
            wellTestValidation.GasPercentageDiffPreviousAcceptedGasRate = previousAcceptedWellTestValidation?.GasTestRate ?? 0;
            wellTestValidation.CondyPercentageDiffPreviousAcceptedCondyRate = previousAcceptedWellTestValidation?.CondyTestRate ?? 0;
            wellTestValidation.CondyPercentageDiffLastCGR = previousAcceptedWellTestValidation?.CGR ?? 0;
            wellTestValidation.WaterPercentageDiffPreviousAcceptedWaterRate = previousAcceptedWellTestValidation?.ProdWater ?? 0;
            wellTestValidation.WaterPercentageDiffLastWGR = previousAcceptedWellTestValidation?.WGR ?? 0;

            // When water and condensate are both present and their sum is not zero, WCUT becomes
            // water ÷ (water + condensate) × 100. Example: water 100 and condensate 300 give 25.
            // Otherwise a new row keeps the raw WaterCut and a rebuilt row keeps its stored WCUT.
            if (wellTest.ProduceWater != null && wellTest.CondyTestRate != null && (wellTest.ProduceWater + wellTest.CondyTestRate) != 0)
            {
                wellTestValidation.WCUT = (wellTest.ProduceWater / (wellTest.ProduceWater + wellTest.CondyTestRate)) * calWCUT;
            }
            // Runs only when a previous accepted row exists with a non-zero WCUT.
            if (previousAcceptedWellTestValidation?.WCUT != null && previousAcceptedWellTestValidation?.WCUT != 0)
            {
                // The subtraction binds tighter than ??, so this works out to (current − previous)
                // ÷ previous, as a fraction that is not multiplied by 100. Example: current 25 and
                // previous 20 give 0.25.
                wellTestValidation.WaterPercentageDiffLastWCUT = ((wellTestValidation.WCUT ?? 0) - previousAcceptedWellTestValidation?.WCUT ?? 0) / previousAcceptedWellTestValidation?.WCUT;
            }

            // DHGP and DHGP2 are left untouched for every other well.
            if (wellTestValidation.WellName == "BU-2" || wellTestValidation.WellName == "BU-3")
            {
                // The first call reads the first pressure topic and the second call reads the
                // second, both over the same test window.
                wellTestValidation.DHGP = await GetDHGPAsync(wellTestValidation.WellName, wellTestValidation.Date, wellTestValidation.TestStartTime, wellTestValidation.TestEndTime);
                wellTestValidation.DHGP2 = await GetDHGPAsync(wellTestValidation.WellName, wellTestValidation.Date, wellTestValidation.TestStartTime, wellTestValidation.TestEndTime, false);
            }

            return wellTestValidation;
        }

        /// <summary>
        /// Picks one of two topics for the well, asks for averaged data over the test window, and
        /// returns the first value of the first series. Any well name other than BU-2 uses the BU3
        /// topics, and a null start or end time makes .Value throw.
        /// </summary>
        private async Task<decimal> GetDHGPAsync(string wellName, DateTime date, TimeSpan? startTime, TimeSpan? endTime, bool isFirst = true)
        {
            var topic = string.Empty;
            if (wellName == "BU-2") topic = isFirst ? "BU2_CH01_PRESS" : "BU2_CH02_PRESS";
            else topic = isFirst ? "BU3_CH01_PRESS" : "BU3_CH02_PRESS";
            // Both bounds are built on the test's calendar day with a zero UTC offset; a test
            // whose end time is earlier than its start time (one that crosses midnight) has its
            // end moved to the next day.
            var start = new DateTimeOffset(date.Year, date.Month, date.Day, startTime!.Value.Hours, startTime!.Value.Minutes, startTime!.Value.Seconds, new TimeSpan());
            var end = new DateTimeOffset(date.Year, date.Month, date.Day, endTime!.Value.Hours, endTime!.Value.Minutes, endTime!.Value.Seconds, new TimeSpan());
            if (end < start) end = end.AddDays(1);
            // The Average reduction asks for values averaged over the window rather than raw
            // samples.
            var response = await _uniformanceService.GetDataWithStartEndDateAsync(topic, start, end, Uniformances.ReductionData.Average);
            var value = response?.FirstOrDefault()?.Value?.FirstOrDefault();
            // Returns 0 when the response, its first entry or its first value is missing.
            return value.GetValueOrDefault();
        }
    }
}
