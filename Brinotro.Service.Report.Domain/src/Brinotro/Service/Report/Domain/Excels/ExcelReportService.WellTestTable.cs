/*
 * Builds one well's test table as a DataTable, one row per accepted validation record. The columns
 * and formulas depend on the well type code and, for BU, on whether the well is BU-1ST1. Each row
 * carries the record's rates, pressures and temperatures, their converted copies, zero-guarded
 * ratios and drawdowns, and one sand string read from the worksheet. When a record's choke is
 * open, the WHSP value comes from GetLastWHSP on the unit of work instead of the record itself.
 * For BU wells other than BU-1ST1, downhole values also come from GetDHGPAsync through the CDS
 * service.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using ClosedXML.Excel;
using System.Data;

namespace Brinotro.Service.Report.Domain.Excels;

public partial class ExcelReportService : IExcelReportService
{
    /// <summary>
    /// Returns a table whose column set is fixed by wellType (and wellName for BU), filled in the
    /// order the collection enumerates. The worksheet and lastRowUsed only supply the sand text.
    /// unitOfWork is used for the WHSP and last-open-choke lookups. cdsService is used only by the
    /// BU branch for wells other than BU-1ST1.
    /// </summary>
    private async Task<DataTable> GetWellTestAsync(ICollection<AcceptedWellTestValidation> acceptedWellTestValidations,
        string wellType, string wellName, IXLWorksheet worksheet, int lastRowUsed, ICDSUnitOfWork unitOfWork,
        ICentralizedDatabaseSystemService cdsService)
    {
        // Multiplies WHP for the WHFPkpag column, so a WHP of 5 is written as 500.
        const int KilopascalFactor = 100;
        // Used only by HL and HM, to turn the 64ths choke value into the Chokecm column.
        const int SixtyFourthsPerInch = 64;

        // A wellType that matches no case falls through the switch, so the caller gets this table
        // back with no columns and no rows.
        var table = new DataTable();

        // String switch cases match exactly and are case-sensitive, so "bu" or "BU " produce the
        // empty table.
        switch (wellType)
        {
            case "BU":
                // BU-1ST1 gets the shorter BU layout without the FBHP and bottom-hole drawdown
                // columns, so GetDHGPAsync is never called for it.
                if (wellName == "BU-1ST1")
                {
                    // Rows.Add below fills columns by position, so any column added, removed or
                    // reordered here needs the same change in that argument list.
                    table.Columns.Add("Date", typeof(DateTime));
                    table.Columns.Add("TestDuration", typeof(double));
                    table.Columns.Add("Sand", typeof(string));
                    table.Columns.Add("ChokePercentage", typeof(decimal));
                    table.Columns.Add("ChokePer64", typeof(decimal));
                    table.Columns.Add("QgMMscfd", typeof(decimal));
                    table.Columns.Add("Qge3m3d", typeof(decimal));
                    table.Columns.Add("Condstbd", typeof(decimal));
                    table.Columns.Add("Condm3d", typeof(decimal));
                    table.Columns.Add("Wtrstbd", typeof(decimal));
                    table.Columns.Add("Wtrm3d", typeof(decimal));
                    table.Columns.Add("WHSPpsig", typeof(decimal));
                    table.Columns.Add("WHPpsig", typeof(decimal));
                    table.Columns.Add("WHFPkpag", typeof(decimal));
                    table.Columns.Add("WHTdegF", typeof(decimal));
                    table.Columns.Add("WHTdegC", typeof(decimal));
                    table.Columns.Add("CGRstbMMscf", typeof(decimal));
                    table.Columns.Add("WGRbblMMscf", typeof(decimal));
                    table.Columns.Add("DdownPercentage", typeof(decimal));
                    table.Columns.Add("Remark", typeof(string));

                    // Records are processed one at a time, and each await finishes before the next
                    // record starts, so rows keep the collection's order.
                    foreach (var data in acceptedWellTestValidations)
                    {
                        // Rebuilding the date from its parts drops the time of day, so two tests
                        // on the same day show the same date.
                        DateTime date = new DateTime(data.Date.Year, data.Date.Month, data.Date.Day);
                        // A null duration counts as zero hours; a duration of one day and twelve
                        // hours gives 36.
                        double totalHours = data.Duration.GetValueOrDefault().TotalHours;

                        // Gas rate 0 gives 0 instead of a division error, but a null gas rate
                        // gives a null ratio. Condensate 500 over gas 10 gives 50.
                        decimal? cgr = data.GasTestRate == 0 ? 0 : (data.CondyTestRate / data.GasTestRate);
                        decimal? wgr = data.GasTestRate == 0 ? 0 : (data.ProdWater / data.GasTestRate);
                        // The value is a fraction, not scaled by 100: WHSP 200 and WHP 150 give
                        // 0.25. A null WHSP gives null, and a null WHP with a non-zero WHSP gives
                        // 1.
                        decimal? ddownPercentage = data.WHP == 0 || data.WHSP == 0 ? 0 : (data.WHSP.GetValueOrDefault() - data.WHP.GetValueOrDefault()) / data.WHSP;
                        decimal? whspPsig;
                        // A closed (zero) or null choke uses the record's own WHSP, multiplied by
                        // 14.5038 for the psig column.
                        if (data.Choke == null || data.Choke == 0)
                        {
                            whspPsig = (data.WHSP * (decimal)14.5038);
                        }
                        else
                        {
                            // With an open choke, the record's WHSP is ignored and the value is
                            // looked up by well name and test date. In this branch a null lookup
                            // result is written as 0.
                            var whsp = await GetLastWHSP(wellName, data.Date, unitOfWork);
                            whspPsig = (whsp * (decimal)14.5038) ?? 0;
                        }
                        // -0.0044*x^2 + 2.4972*x - 5.6713 of the choke percentage x, rounded to a
                        // whole number of 64ths: a choke of 50 gives 108. A null choke is
                        // treated as 0 both here and in the formula.
                        decimal? chokePer64 = (decimal)Math.Round((-0.0044) * Math.Pow((double)(data.Choke ?? 0), 2) + (2.4972 * (double)(data.Choke ?? 0)) - 5.6713, 0);
                        // The sand text comes from column 3 of row lastRowUsed, so every row of
                        // the table gets the same string. Gas rate 10 becomes 283.1685 via
                        // ×1000×0.02831685, and a condensate or water rate of 100 becomes 15.89873
                        // via ×0.1589873.
                        table.Rows.Add(date, totalHours, worksheet.Cell(lastRowUsed, 3).GetString(), data.Choke!, chokePer64,
                              data.GasTestRate,
                              (data.GasTestRate  * new decimal(1000) * (decimal)0.02831685),
                              data.CondyTestRate,
                              (data.CondyTestRate * new decimal(0.1589873)),
                              data.ProdWater,
                              (data.ProdWater * new decimal(0.1589873)),
                              whspPsig,
                              (data.WHP * new decimal(14.5038)),
                              (data.WHP * KilopascalFactor),
                              (data.WHT * new decimal(1.8)) + 32,
                              data.WHT,
                              cgr,
                              wgr,
                              ddownPercentage,
                              data.Remarks);
                    }
                } else {
                    // Other BU wells use the BU layout plus two FBHP columns after the
                    // temperatures and two bottom-hole drawdown columns after DdownPercentage. The
                    // Rows.Add call below places its values at those same positions.
                    table.Columns.Add("Date", typeof(DateTime));
                    table.Columns.Add("TestDuration", typeof(double));
                    table.Columns.Add("Sand", typeof(string));
                    table.Columns.Add("ChokePercentage", typeof(decimal));
                    table.Columns.Add("ChokePer64", typeof(decimal));
                    table.Columns.Add("QgMMscfd", typeof(decimal));
                    table.Columns.Add("Qge3m3d", typeof(decimal));
                    table.Columns.Add("Condstbd", typeof(decimal));
                    table.Columns.Add("Condm3d", typeof(decimal));
                    table.Columns.Add("Wtrstbd", typeof(decimal));
                    table.Columns.Add("Wtrm3d", typeof(decimal));
                    table.Columns.Add("WHSPpsig", typeof(decimal));
                    table.Columns.Add("WHPpsig", typeof(decimal));
                    table.Columns.Add("WHFPkpag", typeof(decimal));
                    table.Columns.Add("WHTdegF", typeof(decimal));
                    table.Columns.Add("WHTdegC", typeof(decimal));
                    table.Columns.Add("FBHPPDpsig1", typeof(decimal));
                    table.Columns.Add("FBHPPDpsig2", typeof(decimal));
                    table.Columns.Add("CGRstbMMscf", typeof(decimal));
                    table.Columns.Add("WGRbblMMscf", typeof(decimal));
                    table.Columns.Add("DdownPercentage", typeof(decimal));
                    table.Columns.Add("BHDdownPercentage1", typeof(decimal));
                    table.Columns.Add("BHDdownPercentage2", typeof(decimal));
                    table.Columns.Add("Remark", typeof(string));

                    // Each record makes two GetDHGPAsync calls when its choke is closed. When the
                    // choke is open it makes six awaited calls: GetLastWHSP, two GetDHGPAsync,
                    // GetLastOpenChokeWellTestAsync and two more GetDHGPAsync.
                    foreach (var data in acceptedWellTestValidations)
                    {
                        DateTime date = new DateTime(data.Date.Year, data.Date.Month, data.Date.Day);
                        double totalHours = data.Duration.GetValueOrDefault().TotalHours;

                        decimal? cgr = data.GasTestRate == 0 ? 0 : (data.CondyTestRate / data.GasTestRate);
                        decimal? wgr = data.GasTestRate == 0 ? 0 : (data.ProdWater / data.GasTestRate);
                        decimal? ddownPercentage = data.WHP == 0 || data.WHSP == 0 ? 0 : (data.WHSP.GetValueOrDefault() - data.WHP.GetValueOrDefault()) / data.WHSP;

                        decimal? whspPsig;
                        if (data.Choke == null || data.Choke == 0)
                        {
                            whspPsig = (data.WHSP * (decimal)14.5038);
                        }
                        else
                        {
                            var whsp = await GetLastWHSP(wellName, data.Date, unitOfWork);
                            // Unlike BU-1ST1, there is no fallback to 0 here, so a null lookup
                            // result leaves WHSPpsig null.
                            whspPsig = (whsp * (decimal)14.5038);
                        }

                        // Same rounded polynomial as BU-1ST1, so a closed or null choke gives
                        // round(-5.6713) = -6 rather than 0.
                        decimal? chokePer64 = (decimal)Math.Round((-0.0044) * Math.Pow((double)(data.Choke ?? 0), 2) + (2.4972 * (double)(data.Choke ?? 0)) - 5.6713, 0);

                        // Both gauge readings are fetched for every record whatever its choke. The
                        // boolean is the only difference between the two calls, and it chooses
                        // which value fills FBHPPDpsig1 and FBHPPDpsig2.
                        var fbhp1 = await GetDHGPAsync(wellName, data.Date, data, true, cdsService);
                        var fbhp2 = await GetDHGPAsync(wellName, data.Date, data, false, cdsService);

                        // These stay null, so their cells stay empty, for records whose choke is
                        // closed or null.
                        decimal? bhDownPercentage1 = default;
                        decimal? bhDownPercentage2 = default;

                        if(data.Choke != null && data.Choke != 0)
                        {
                            // lastRecord may be null; its date and the record itself are then
                            // passed on as null to GetDHGPAsync.
                            var lastRecord = await GetLastOpenChokeWellTestAsync(wellName, data.Date, unitOfWork);
                            var lastDHGP1 = await GetDHGPAsync(wellName, lastRecord?.Date, lastRecord, true, cdsService);
                            var lastDHGP2 = await GetDHGPAsync(wellName, lastRecord?.Date, lastRecord, false, cdsService);
                            // Drawdown is measured against the last open-choke test: a last
                            // reading of 3000 and a current one of 2400 give 0.2. A last reading
                            // of 0 gives 0, while a null last reading gives null.
                            bhDownPercentage1 = (lastDHGP1 != 0) ? (lastDHGP1 - fbhp1) / lastDHGP1 : 0;
                            bhDownPercentage2 = (lastDHGP2 != 0) ? (lastDHGP2 - fbhp2) / lastDHGP2 : 0;
                        }

                        // The argument order must match the columns above, with fbhp1 and fbhp2
                        // between WHTdegC and CGR, and the two bottom-hole drawdowns after
                        // DdownPercentage.
                        table.Rows.Add(date, totalHours, worksheet.Cell(lastRowUsed, 3).GetString(), data.Choke!, chokePer64,
                              data.GasTestRate,
                              (data.GasTestRate * new decimal(1000) * (decimal)0.02831685),
                              data.CondyTestRate,
                              (data.CondyTestRate * new decimal(0.1589873)),
                              data.ProdWater,
                              (data.ProdWater * new decimal(0.1589873)),
                              whspPsig,
                              (data.WHP * new decimal(14.5038)),
                              (data.WHP * KilopascalFactor),
                              (data.WHT * new decimal(1.8)) + 32,
                              data.WHT,
                              fbhp1,
                              fbhp2,
                              cgr,
                              wgr,
                              ddownPercentage,
                              bhDownPercentage1,
                              bhDownPercentage2,
                              data.Remarks);
                    }
                }
                break;
            // HL adds Chokecm after ChokePer64, labels the WHP column WHFPpsig, and adds flowline
            // and test separator pressure and temperature columns before the ratios.
            case "HL":
                table.Columns.Add("Date", typeof(DateTime));
                table.Columns.Add("TestDuration", typeof(double));
                table.Columns.Add("Sand", typeof(string));
                table.Columns.Add("ChokePercentage", typeof(decimal));
                table.Columns.Add("ChokePer64", typeof(decimal));
                table.Columns.Add("Chokecm", typeof(decimal));
                table.Columns.Add("QgMMscfd", typeof(decimal));
                table.Columns.Add("Qge3m3d", typeof(decimal));
                table.Columns.Add("Condstbd", typeof(decimal));
                table.Columns.Add("Condm3d", typeof(decimal));
                table.Columns.Add("Wtrstbd", typeof(decimal));
                table.Columns.Add("Wtrm3d", typeof(decimal));
                table.Columns.Add("WHSPpsig", typeof(decimal));
                table.Columns.Add("WHFPpsig", typeof(decimal));
                table.Columns.Add("WHFPkpag", typeof(decimal));
                table.Columns.Add("WHTdegF", typeof(decimal));
                table.Columns.Add("WHTdegC", typeof(decimal));
                table.Columns.Add("DCPpsig", typeof(decimal));
                table.Columns.Add("DCTdegF", typeof(decimal));
                table.Columns.Add("SepPpsig", typeof(decimal));
                table.Columns.Add("SepTdegF", typeof(decimal));
                table.Columns.Add("CGRstbMMscf", typeof(decimal));
                table.Columns.Add("WGRbblMMscf", typeof(decimal));
                table.Columns.Add("DdownPercentage", typeof(decimal));
                table.Columns.Add("Remark", typeof(string));

                foreach (var data in acceptedWellTestValidations)
                {
                    DateTime date = new DateTime(data.Date.Year, data.Date.Month, data.Date.Day);
                    double totalHours = data.Duration.GetValueOrDefault().TotalHours;

                    // Same zero guards and null handling as the BU ratios and drawdown.
                    decimal? CGR = data.GasTestRate == 0 ? 0 : (data.CondyTestRate / data.GasTestRate);
                    decimal? WGR = data.GasTestRate == 0 ? 0 : (data.ProdWater / data.GasTestRate);
                    decimal? DdownPercentage = data.WHP == 0 || data.WHSP == 0 ? 0 : (data.WHSP.GetValueOrDefault() - data.WHP.GetValueOrDefault()) / data.WHSP;
                    decimal? whspPsig;

                    if (data.Choke == null || data.Choke == 0)
                    {
                        whspPsig = (data.WHSP * (decimal)14.5038);
                    }
                    else
                    {
                        var whsp = await GetLastWHSP(wellName, data.Date, unitOfWork);
                        // As in BU-1ST1, a null WHSP from the lookup is written as 0 here.
                        whspPsig = (whsp * (decimal)14.5038) ?? 0;
                    }

                    // As in HM, the choke percentage is divided by 100 before the polynomial is
                    // applied: a choke of 50 gives about 148.90.
                    decimal? chokePer64 = (decimal?)(((-215.55) * Math.Pow((double)(data.Choke ?? 0) / 100, 2) + (410.15 * (double)(data.Choke ?? 0) / 100) - 2.2843));
                    // The unrounded 64ths value is scaled by 2.54/64, so a choke of 50 (148.90)
                    // gives about 5.91. A closed choke gives -2.2843 and about -0.0906.
                    decimal? chokecm = ((chokePer64 * (decimal)2.54) / SixtyFourthsPerInch);

                    // The flowline and separator pressures use the same ×14.5038 as the wellhead,
                    // and their temperatures use ×1.8+32, so 60 becomes 140.
                    table.Rows.Add(date, totalHours, worksheet.Cell(lastRowUsed, 3).GetString(), data.Choke!, chokePer64, chokecm,
                        data.GasTestRate,
                        (data.GasTestRate * new decimal(1000) * (decimal)0.02831685),
                        data.CondyTestRate,
                        (data.CondyTestRate * new decimal(0.1589873)),
                        data.ProdWater,
                        (data.ProdWater * new decimal(0.1589873)),
                        whspPsig,
                        (data.WHP * new decimal(14.5038)),
                        (data.WHP * KilopascalFactor),
                        (data.WHT * new decimal(1.8)) + 32,
                        data.WHT,
                        (data.FlowlinePressure * new decimal(14.5038)),
                        (data.FlowlineTemperature * new decimal(1.8)) + 32,
                        (data.TestSeparatorPressure * new decimal(14.5038)),
                        (data.TestSeparatorTemperature * new decimal(1.8)) + 32,
                        CGR,
                        WGR,
                        DdownPercentage,
                        data.Remarks
                    );
                }
                break;
            // HM has the same columns and formulas as HL. The only difference is that a null WHSP
            // from the lookup stays null instead of becoming 0.
            case "HM":
                table.Columns.Add("Date", typeof(DateTime));
                table.Columns.Add("TestDuration", typeof(double));
                table.Columns.Add("Sand", typeof(string));
                table.Columns.Add("ChokePercentage", typeof(decimal));
                table.Columns.Add("ChokePer64", typeof(decimal));
                table.Columns.Add("Chokecm", typeof(decimal));
                table.Columns.Add("QgMMscfd", typeof(decimal));
                table.Columns.Add("Qge3m3d", typeof(decimal));
                table.Columns.Add("Condstbd", typeof(decimal));
                table.Columns.Add("Condm3d", typeof(decimal));
                table.Columns.Add("Wtrstbd", typeof(decimal));
                table.Columns.Add("Wtrm3d", typeof(decimal));
                table.Columns.Add("WHSPpsig", typeof(decimal));
                table.Columns.Add("WHFPpsig", typeof(decimal));
                table.Columns.Add("WHFPkpag", typeof(decimal));
                table.Columns.Add("WHTdegF", typeof(decimal));
                table.Columns.Add("WHTdegC", typeof(decimal));
                table.Columns.Add("DCPpsig", typeof(decimal));
                table.Columns.Add("DCTdegF", typeof(decimal));
                table.Columns.Add("SepPpsig", typeof(decimal));
                table.Columns.Add("SepTdegF", typeof(decimal));
                table.Columns.Add("CGRstbMMscf", typeof(decimal));
                table.Columns.Add("WGRbblMMscf", typeof(decimal));
                table.Columns.Add("DdownPercentage", typeof(decimal));
                table.Columns.Add("Remark", typeof(string));

                foreach (var data in acceptedWellTestValidations)
                {
                    DateTime date = new DateTime(data.Date.Year, data.Date.Month, data.Date.Day);
                    double totalHours = data.Duration.GetValueOrDefault().TotalHours;

                    decimal? CGR = data.GasTestRate == 0 ? 0 : (data.CondyTestRate / data.GasTestRate);
                    decimal? WGR = data.GasTestRate == 0 ? 0 : (data.ProdWater / data.GasTestRate);
                    decimal? DdownPercentage = data.WHP == 0 || data.WHSP == 0 ? 0 : (data.WHSP.GetValueOrDefault() - data.WHP.GetValueOrDefault()) / data.WHSP;
                    decimal? whspPsig;

                    if (data.Choke == null || data.Choke == 0)
                    {
                        whspPsig = (data.WHSP * (decimal)14.5038);
                    }
                    else
                    {
                        var whsp = await GetLastWHSP(wellName, data.Date, unitOfWork);
                        // No fallback to 0 here, so a null lookup result leaves WHSPpsig null.
                        whspPsig = (whsp * (decimal)14.5038);
                    }

                    // The value is left unrounded, unlike the BU and LA choke values, which are
                    // rounded to whole 64ths.
                    decimal? chokePer64 = (decimal?)(((-215.55) * Math.Pow((double)(data.Choke ?? 0) / 100, 2) + (410.15 * (double)(data.Choke ?? 0) / 100) - 2.2843));
                    decimal? chokecm = ((chokePer64 * (decimal)2.54) / SixtyFourthsPerInch);

                    table.Rows.Add(date, totalHours, worksheet.Cell(lastRowUsed, 3).GetString(), data.Choke!, chokePer64, chokecm,
                        data.GasTestRate,
                        (data.GasTestRate * new decimal(1000) * (decimal)0.02831685),
                        data.CondyTestRate,
                        (data.CondyTestRate * new decimal(0.1589873)),
                        data.ProdWater,
                        (data.ProdWater * new decimal(0.1589873)),
                        whspPsig,
                        (data.WHP * new decimal(14.5038)),
                        (data.WHP * KilopascalFactor),
                        (data.WHT * new decimal(1.8)) + 32,
                        data.WHT,
                        (data.FlowlinePressure * new decimal(14.5038)),
                        (data.FlowlineTemperature * new decimal(1.8)) + 32,
                        (data.TestSeparatorPressure * new decimal(14.5038)),
                        (data.TestSeparatorTemperature * new decimal(1.8)) + 32,
                        CGR,
                        WGR,
                        DdownPercentage,
                        data.Remarks
                    );
                }
                break;
            // LA uses the BU-1ST1 calculations, but names its rate columns Condbbld and Wtrbbld
            // and puts WHTdegC before WHTdegF.
            case "LA":
                table.Columns.Add("Date", typeof(DateTime));
                table.Columns.Add("TestDuration", typeof(double));
                table.Columns.Add("Sand", typeof(string));
                table.Columns.Add("ChokePercentage", typeof(decimal));
                table.Columns.Add("ChokePer64", typeof(decimal));
                table.Columns.Add("QgMMscfd", typeof(decimal));
                table.Columns.Add("Qge3m3d", typeof(decimal));
                table.Columns.Add("Condbbld", typeof(decimal));
                table.Columns.Add("Condm3d", typeof(decimal));
                table.Columns.Add("Wtrbbld", typeof(decimal));
                table.Columns.Add("Wtrm3d", typeof(decimal));
                table.Columns.Add("WHSPpsig", typeof(decimal));
                table.Columns.Add("WHPpsig", typeof(decimal));
                table.Columns.Add("WHFPkpag", typeof(decimal));
                table.Columns.Add("WHTdegC", typeof(decimal));
                table.Columns.Add("WHTdegF", typeof(decimal));
                table.Columns.Add("CGRstbMMscf", typeof(decimal));
                table.Columns.Add("WGRbblMMscf", typeof(decimal));
                table.Columns.Add("DdownPercentage", typeof(decimal));
                table.Columns.Add("Remark", typeof(string));

                foreach (var data in acceptedWellTestValidations)
                {
                    DateTime date = new DateTime(data.Date.Year, data.Date.Month, data.Date.Day);
                    double totalHours = data.Duration.GetValueOrDefault().TotalHours;

                    decimal? CGR = data.GasTestRate == 0 ? 0 : (data.CondyTestRate / data.GasTestRate);
                    decimal? WGR = data.GasTestRate == 0 ? 0 : (data.ProdWater / data.GasTestRate);
                    decimal? DdownPercentage = data.WHP == 0 || data.WHSP == 0 ? 0 : (data.WHSP.GetValueOrDefault() - data.WHP.GetValueOrDefault()) / data.WHSP;
                    decimal? whspPsig;
                    if (data.Choke == null || data.Choke == 0)
                    {
                        whspPsig = (data.WHSP * (decimal) 14.5038);
                    }
                    else
                    {
                        var whsp = await GetLastWHSP(wellName, data.Date, unitOfWork);
                        whspPsig = (whsp * (decimal) 14.5038);
                    }
                    // Same polynomial and rounding as BU, so a closed or null choke also gives -6
                    // here.
                    decimal? chokePer64 = (decimal)Math.Round((-0.0044) * Math.Pow((double)(data.Choke ?? 0), 2) + (2.4972 * (double)(data.Choke ?? 0)) - 5.6713, 0);
                    // data.WHT comes before its Fahrenheit conversion here to match LA's column
                    // order. Swapping them would put Celsius values under WHTdegF.
                    table.Rows.Add(date, totalHours, worksheet.Cell(lastRowUsed, 3).GetString(), data.Choke!, chokePer64,
                          data.GasTestRate,
                          (data.GasTestRate * new decimal(1000) * (decimal)0.02831685),
                          data.CondyTestRate,
                          (data.CondyTestRate * new decimal(0.1589873)),
                          data.ProdWater,
                          (data.ProdWater * new decimal(0.1589873)),
                          whspPsig,
                          (data.WHP * new decimal(14.5038)),
                          (data.WHP * KilopascalFactor),
                          data.WHT,
                          (data.WHT * new decimal(1.8)) + 32,
                          CGR,
                          WGR,
                          DdownPercentage,
                          data.Remarks);
                }
                break;
        }

        // The caller receives whichever layout the switch chose, or an empty table for an
        // unmatched well type.
        return table;
    }
}
