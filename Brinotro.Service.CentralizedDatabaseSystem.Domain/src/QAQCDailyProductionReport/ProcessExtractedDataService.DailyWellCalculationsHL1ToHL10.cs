/*
 * Goes through each detail row of a QAQC daily production report and stores one daily calculation
 * record per well per date. For each row with a parsable date, it first awaits
 * InsertPEMonthlyReportAsync and then hands the row to a fixed sequence of per-well upserts. Each
 * upsert shown here acts only when the row's WellName equals its exact label. It finds that well's
 * record for the date, or creates one with Date and Month set. It then fills the record through
 * PopulateDailyWellProductionCalculationData and inserts or updates it. The populate step copies
 * the row's readings and derives gas, condensate and water volumes from coefficient fields already
 * held on the record.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService
: ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>, IProcessExtractedDataService<QAQCDailyProductionReport>
{
	// Handles DailyWellProductionCalculations logic
	private async Task ProcessDailyWellProductionCalculationAsync(QAQCDailyProductionReport report, CancellationToken cancellationToken = default)
	{
		// Rows are handled one at a time and every call is awaited, so the database work for one
		// row finishes before the next row starts.
		foreach (var data in report.QAQCDailyProductionReportDetails)
		{
			// A row whose Date does not parse with DateTimeFormat gives null and is skipped
			// entirely, with no monthly report insert and no daily calculation.
			var parsedDate = _helper.ConvertToDateTimeOffset(data.Date, DateTimeFormat);
			if (parsedDate != null)
			{
				// The monthly report insert is awaited for every row with a parsed date before
				// that row's daily calculations.
				await InsertPEMonthlyReportAsync(parsedDate.Value);
				await CalculateDailyWellProductionCalculationDataAsync(parsedDate.Value, data);
			}
		}
	}

	// Update the daily well production calculation tables for the report row
	private async Task CalculateDailyWellProductionCalculationDataAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Every row is offered to every upsert in turn, and each upsert returns at once unless the
		// row's WellName matches its own label. The HL1 to HL10 upserts use distinct labels, so a
		// row matches at most one of them.
		await UpsertDailyHL1WellProductionCalculationAsync(date, data);
		await UpsertDailyHL2WellProductionCalculationAsync(date, data);
		await UpsertDailyHL3WellProductionCalculationAsync(date, data);
		await UpsertDailyHL4WellProductionCalculationAsync(date, data);
		await UpsertDailyHL5WellProductionCalculationAsync(date, data);
		await UpsertDailyHL6WellProductionCalculationAsync(date, data);
		await UpsertDailyHL7WellProductionCalculationAsync(date, data);
		await UpsertDailyHL8WellProductionCalculationAsync(date, data);
		await UpsertDailyHL9WellProductionCalculationAsync(date, data);
		await UpsertDailyHL10WellProductionCalculationAsync(date, data);
		await UpsertDailyHL11WellProductionCalculationAsync(date, data);
		await UpsertDailyHL12WellProductionCalculationAsync(date, data);
		await UpsertDailyHM1WellProductionCalculationAsync(date, data);
		await UpsertDailyHM2WellProductionCalculationAsync(date, data);
		await UpsertDailyHM3WellProductionCalculationAsync(date, data);
		await UpsertDailyHM4WellProductionCalculationAsync(date, data);
		await UpsertDailyHM5WellProductionCalculationAsync(date, data);
		await UpsertDailyLA1WellProductionCalculationAsync(date, data);
		await UpsertDailyLA2WellProductionCalculationAsync(date, data);
		await UpsertDailyLA3WellProductionCalculationAsync(date, data);
		await UpsertDailyBU1ST1WellProductionCalculationAsync(date, data);
		await UpsertDailyBU2WellProductionCalculationAsync(date, data);
		await UpsertDailyBU3WellProductionCalculationAsync(date, data);
	}

	/// <summary>
	/// Fills the given record in place without saving it. Coefficients are read from the record
	/// itself, and any null coefficient counts as 0, so a record with no coefficients set gets Qg
	/// equal to 0.
	/// </summary>
	private void PopulateDailyWellProductionCalculationData(WellProductionCalculationBase wellProductionCalculationBase, QAQCDailyProductionReportDetail data, string wellName, string productionZone)
	{
		// The value 24 turns a daily rate into the share produced while flowing. For example, Qg
		// 10 with FlowingHours 12 gives 10 * 12 / 24 = 5.
		var hoursInADay = 24;

		wellProductionCalculationBase.WellName = wellName;
		wellProductionCalculationBase.ProductionZone = productionZone;

		// Assignments
		wellProductionCalculationBase.FTHP = data.FTHP_psig.ToDecimal();
		// These readings are nullable after conversion, and a null one stays null on the record.
		wellProductionCalculationBase.THT = data.THT_degF.ToDecimal();
		wellProductionCalculationBase.ChokePercentage = data.ChokePercentage.ToDecimal();

		wellProductionCalculationBase.FlowingHours = data.FlowingHours.ToDecimal();

		// Qg = CoefficientGasA * ChokePercentage + CoefficientGasB
		if (wellProductionCalculationBase.ChokePercentage is { } choke && choke > 0)
		{
			wellProductionCalculationBase.Qg = (wellProductionCalculationBase.CoefficientGasA ?? 0) * wellProductionCalculationBase.ChokePercentage + (wellProductionCalculationBase.CoefficientGasB ?? 0);
		}

		// WellProductionGas = Qg * FlowingHours / hoursInADay
		wellProductionCalculationBase.WellProductionGas = (wellProductionCalculationBase.Qg ?? 0) * (wellProductionCalculationBase.FlowingHours ?? 0) / hoursInADay;

		// Condensate and water are written only when Qg is positive, so otherwise they keep their
		// earlier values while gas is still recomputed. For example, CoefficientCondA 0.1, Qg 103,
		// CoefficientCondB 1 and FlowingHours 12 give condensate = (10.3 + 1) * 12 / 24 = 5.65.
		if (wellProductionCalculationBase.Qg is { } qgValue && qgValue > 0)
		{
			//WellProductionCondensate = (CoefficientCondA * Qg + CoefficientCondB) * (FlowingHours / 24)
			wellProductionCalculationBase.WellProductionCondensate = ((wellProductionCalculationBase.CoefficientCondA ?? 0) * (wellProductionCalculationBase.Qg ?? 0) + (wellProductionCalculationBase.CoefficientCondB ?? 0)) * (wellProductionCalculationBase.FlowingHours ?? 0) / hoursInADay;

			//WellProductionWater = (CoefficientWaterA * Qg + CoefficientWaterB) * (FlowingHours / 24)
			wellProductionCalculationBase.WellProductionWater = ((wellProductionCalculationBase.CoefficientWaterA ?? 0) * (wellProductionCalculationBase.Qg ?? 0) + (wellProductionCalculationBase.CoefficientWaterB ?? 0)) * (wellProductionCalculationBase.FlowingHours ?? 0) / hoursInADay;
		}
	}

	// Calculation for HL1
	private async Task UpsertDailyHL1WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// The match is an exact, case-sensitive string comparison that includes the bracketed
		// text, so any variation in spacing or format makes the row be ignored for HL1.
		if (data.WellName != "HL1(1-7L)")
		{ 
			return;
		}

		// Month is the first day of the row date's month and is used only when a new record is
		// created.
		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		// The lookup uses date equality alone because the table holds a single well's records. If
		// several records share the date, only the first one returned is updated.
		var dailyHL1 = await _dailyHL1Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL1 == null)
		{
			// A new record gets Date and Month here. Updates never change Month, so an existing
			// record keeps the Month it was created with.
			dailyHL1 = new DailyHL1WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			// The populate call is repeated in both branches so that new and existing records
			// receive the same values before they are saved.
			PopulateDailyWellProductionCalculationData(dailyHL1, data, "HL1", "B,C/D,E lower");
			await _dailyHL1Service.InsertAsync(dailyHL1);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL1, data, "HL1", "B,C/D,E lower");
			// Coefficients already stored on this record feed the recalculation, so an existing
			// record can give nonzero volumes where a new one gives 0.
			await _dailyHL1Service.UpdateAsync(dailyHL1, dailyHL1.Id);
		}
	}

	// Calculation for HL2
	private async Task UpsertDailyHL2WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only the exact label "HL2(1-2L)". The rest follows the HL1 pattern against the
		// HL2 table.
		if (data.WellName != "HL2(1-2L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL2 = await _dailyHL2Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL2 == null)
		{
			dailyHL2 = new DailyHL2WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL2, data, "HL2", "B,C/D,E lower");
			await _dailyHL2Service.InsertAsync(dailyHL2);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL2, data, "HL2", "B,C/D,E lower");
			await _dailyHL2Service.UpdateAsync(dailyHL2, dailyHL2.Id);
		}
	}

	// Calculation for HL3
	private async Task UpsertDailyHL3WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL3(1-3L)" and uses the same production zone as HL1 and HL2.
		if (data.WellName != "HL3(1-3L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL3 = await _dailyHL3Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL3 == null)
		{
			dailyHL3 = new DailyHL3WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL3, data, "HL3", "B,C/D,E lower");
			await _dailyHL3Service.InsertAsync(dailyHL3);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL3, data, "HL3", "B,C/D,E lower");
			await _dailyHL3Service.UpdateAsync(dailyHL3, dailyHL3.Id);
		}
	}

	// Calculation for HL4
	private async Task UpsertDailyHL4WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL4(1-6L)".
		if (data.WellName != "HL4(1-6L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL4 = await _dailyHL4Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL4 == null)
		{
			dailyHL4 = new DailyHL4WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			// HL4 is stored with production zone "B,C/D", unlike the "B,C/D,E lower" used for HL1
			// to HL3.
			PopulateDailyWellProductionCalculationData(dailyHL4, data, "HL4", "B,C/D");
			await _dailyHL4Service.InsertAsync(dailyHL4);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL4, data, "HL4", "B,C/D");
			await _dailyHL4Service.UpdateAsync(dailyHL4, dailyHL4.Id);
		}
	}

	// Calculation for HL5
	private async Task UpsertDailyHL5WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL5(1-9L)", with zone "B,C/D,E lower".
		if (data.WellName != "HL5(1-9L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL5 = await _dailyHL5Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL5 == null)
		{
			dailyHL5 = new DailyHL5WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL5, data, "HL5", "B,C/D,E lower");
			await _dailyHL5Service.InsertAsync(dailyHL5);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL5, data, "HL5", "B,C/D,E lower");
			await _dailyHL5Service.UpdateAsync(dailyHL5, dailyHL5.Id);
		}
	}

	// Calculation for HL6
	private async Task UpsertDailyHL6WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL6(1-5L)", with zone "B,C/D".
		if (data.WellName != "HL6(1-5L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL6 = await _dailyHL6Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL6 == null)
		{
			dailyHL6 = new DailyHL6WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL6, data, "HL6", "B,C/D");
			await _dailyHL6Service.InsertAsync(dailyHL6);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL6, data, "HL6", "B,C/D");
			await _dailyHL6Service.UpdateAsync(dailyHL6, dailyHL6.Id);
		}
	}

	// Calculation for HL7
	private async Task UpsertDailyHL7WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL7(1-4L)", with zone "B,C/D,E lower".
		if (data.WellName != "HL7(1-4L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL7 = await _dailyHL7Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL7 == null)
		{
			dailyHL7 = new DailyHL7WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL7, data, "HL7", "B,C/D,E lower");
			await _dailyHL7Service.InsertAsync(dailyHL7);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL7, data, "HL7", "B,C/D,E lower");
			await _dailyHL7Service.UpdateAsync(dailyHL7, dailyHL7.Id);
		}
	}

	// Calculation for HL8
	private async Task UpsertDailyHL8WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only "HL8(1-1L)", with zone "B,C/D".
		if (data.WellName != "HL8(1-1L)") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL8 = await _dailyHL8Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL8 == null)
		{
			dailyHL8 = new DailyHL8WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL8, data, "HL8", "B,C/D");
			await _dailyHL8Service.InsertAsync(dailyHL8);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL8, data, "HL8", "B,C/D");
			await _dailyHL8Service.UpdateAsync(dailyHL8, dailyHL8.Id);
		}
	}

	// Calculation for HL9
	private async Task UpsertDailyHL9WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Unlike HL1 to HL8, the label has no bracketed suffix, so the row's WellName must be
		// exactly "HL9".
		if (data.WellName != "HL9") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL9 = await _dailyHL9Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL9 == null)
		{
			dailyHL9 = new DailyHL9WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			PopulateDailyWellProductionCalculationData(dailyHL9, data, "HL9", "B,C/D");
			await _dailyHL9Service.InsertAsync(dailyHL9);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL9, data, "HL9", "B,C/D");
			await _dailyHL9Service.UpdateAsync(dailyHL9, dailyHL9.Id);
		}
	}

	// Calculation for HL10
	private async Task UpsertDailyHL10WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
	{
		// Matches only the bare label "HL10", and a row labelled with a bracketed suffix would not
		// match.
		if (data.WellName != "HL10") { return; }

		var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
		var dailyHL10 = await _dailyHL10Service.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

		if (dailyHL10 == null)
		{
			dailyHL10 = new DailyHL10WellProductionCalculation
			{
				Date = date,
				Month = reportMonth
			};
			// HL10 is the only well in this group stored with production zone "P2c".
			PopulateDailyWellProductionCalculationData(dailyHL10, data, "HL10", "P2c");
			await _dailyHL10Service.InsertAsync(dailyHL10);
		}
		else
		{
			PopulateDailyWellProductionCalculationData(dailyHL10, data, "HL10", "P2c");
			await _dailyHL10Service.UpdateAsync(dailyHL10, dailyHL10.Id);
		}
	}
}
