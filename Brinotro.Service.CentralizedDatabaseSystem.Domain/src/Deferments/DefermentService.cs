/*
 * Calculates monthly deferment figures. Two methods build an SK10 yearly report, gas or oil, by
 * summing the matching fields of per-source yearly reports month by month: Helang, Layang and, for
 * gas, Beryl. Two further methods fill in the derived fields of one month's detail from its TP,
 * SurfaceConstraint, deferments and metered production. Each method changes the object it is given
 * and returns that same object. The SK10 sums copy the derived fields of the source months as they
 * are stored, so those sums are only meaningful if the sources were calculated first.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments {
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. A call's result depends only
    /// on its arguments and on the objects they refer to, which the methods change in place.
    /// </summary>
    public class DefermentService : IDefermentService {
        /// <summary>
        /// For each month whose SK10 detail exists, sets eight fields to the sum of the same field
        /// in that month's Helang, Layang and Beryl details. Fields not listed here, such as the
        /// deferment totals and their percentages, keep whatever the SK10 report already held. A
        /// null source value counts as zero, so a month where only Helang has a TP of 120 gives an
        /// SK10 TP of 120. The report passed in is modified and returned.
        /// </summary>
        public SK10GasTemplateReport CalculateSK10GasTemplateReportManualItem(SK10GasTemplateReport sk10GasTemplateReport, HelangGasTemplateReport helangGasTemplateReport, BerylGasTemplateReport berylGasTemplateReports, LayangGasTemplateReport layangGasTemplateReports) {
            // Visits months 1 through 12 once each, in calendar order. Each value of month matches
            // exactly one case below, so every month is handled exactly once. A value outside 1 to
            // 12 would match no case and change nothing, because the switch has no default branch.
            for (int month = 1; month <= 12; month++) {
            // Maps the month number to the matching month property, because the report exposes one
            // named property per month rather than an indexable collection.
            switch (month) {
                case 1:
                    // A missing SK10 month is skipped, not created, so the output only gains
                    // values for months the caller already allocated. The Helang, Layang and Beryl
                    // January details are read without a check. Each must therefore be non-null
                    // whenever the SK10 January detail is present, or the property access throws
                    // NullReferenceException.
                    if (sk10GasTemplateReport.January != null) {
                        // GetValueOrDefault turns a missing value into zero, so a null in one
                        // source does not make the total null. For example, Helang 40, Layang null
                        // and Beryl 25 give a TP of 65. The SK10 value is overwritten, so whatever
                        // was stored there before is lost.
                        sk10GasTemplateReport.January.TP = helangGasTemplateReport.January.TP.GetValueOrDefault() + layangGasTemplateReports.January.TP.GetValueOrDefault() + berylGasTemplateReports.January.TP.GetValueOrDefault();
                        // SurfaceConstraint is summed the same way. If each source's capacity was
                        // set to TP minus SurfaceConstraint, the summed SK10 values obey that same
                        // relation.
                        sk10GasTemplateReport.January.SurfaceConstraint = helangGasTemplateReport.January.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.January.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.January.SurfaceConstraint.GetValueOrDefault();
                        // Capacity is the sum of the stored source capacities; it is not
                        // recomputed from the SK10 TP and SurfaceConstraint. Take calculated
                        // sources with TP and SurfaceConstraint of Helang 100 and 10, Layang 80
                        // and 20, and Beryl 60 and 0. Their capacities are 90, 60 and 60, summing
                        // to 210. That equals the SK10 TP of 240 minus its SurfaceConstraint of
                        // 30.
                        sk10GasTemplateReport.January.TotalActualProductionSystemCapacity = helangGasTemplateReport.January.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.January.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.January.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        // Theoretical production is also summed from the sources rather than
                        // derived here. It therefore reflects each source's own deferments, even
                        // though this method never touches the SK10 deferment fields.
                        sk10GasTemplateReport.January.TotalTheoreticalProduction = helangGasTemplateReport.January.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.January.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.January.TotalTheoreticalProduction.GetValueOrDefault();
                        // Gain/loss is a plain sum. Each source's value is metered minus
                        // theoretical, so the sum equals total metered minus total theoretical.
                        // For example, metered 95, 63 and 60 against theoretical 100, 60 and 60
                        // give -5, 3 and 0, which sum to -2; the totals 218 and 220 also give -2.
                        sk10GasTemplateReport.January.UnaccountedGainLoss = helangGasTemplateReport.January.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.January.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.January.UnaccountedGainLoss.GetValueOrDefault();
                        // These eight assignments can run in any order. Each one reads only source
                        // values, never SK10 values written on the lines just before it.
                        sk10GasTemplateReport.January.TotalMeteredProduction = helangGasTemplateReport.January.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.January.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.January.TotalMeteredProduction.GetValueOrDefault();
                        // GasUtilization is one of two fields summed only in the gas method; the
                        // oil method below has no counterpart for it or for GasNomination.
                        sk10GasTemplateReport.January.GasUtilization = helangGasTemplateReport.January.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.January.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.January.GasUtilization.GetValueOrDefault();
                        // GasNomination is summed like the other seven and is the last field this
                        // method overwrites for the month.
                        sk10GasTemplateReport.January.GasNomination = helangGasTemplateReport.January.GasNomination.GetValueOrDefault() + layangGasTemplateReports.January.GasNomination.GetValueOrDefault() + berylGasTemplateReports.January.GasNomination.GetValueOrDefault();
                    }
                    // C# forbids falling through from one non-empty case into the next. Each case
                    // therefore ends in break, which leaves the switch and returns to the loop for
                    // the next month.
                    break;
                case 2:
                    // February follows the January pattern exactly. The whole year is written out
                    // month by month, so any change to the set of summed fields has to be made in
                    // all twelve blocks to keep the months alike.
                    if (sk10GasTemplateReport.February != null) {
                        // Null and zero contribute the same, so Helang 300, Layang 0 and Beryl
                        // null give a February TP of 300.
                        sk10GasTemplateReport.February.TP = helangGasTemplateReport.February.TP.GetValueOrDefault() + layangGasTemplateReports.February.TP.GetValueOrDefault() + berylGasTemplateReports.February.TP.GetValueOrDefault();
                        sk10GasTemplateReport.February.SurfaceConstraint = helangGasTemplateReport.February.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.February.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.February.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.February.TotalActualProductionSystemCapacity = helangGasTemplateReport.February.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.February.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.February.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.February.TotalTheoreticalProduction = helangGasTemplateReport.February.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.February.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.February.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.February.UnaccountedGainLoss = helangGasTemplateReport.February.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.February.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.February.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.February.TotalMeteredProduction = helangGasTemplateReport.February.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.February.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.February.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.February.GasUtilization = helangGasTemplateReport.February.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.February.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.February.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.February.GasNomination = helangGasTemplateReport.February.GasNomination.GetValueOrDefault() + layangGasTemplateReports.February.GasNomination.GetValueOrDefault() + berylGasTemplateReports.February.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 3:
                    // A null SK10 March detail leaves March absent from the result, but the loop
                    // still goes on to April. Gaps in the year do not stop later months from being
                    // filled.
                    if (sk10GasTemplateReport.March != null) {
                        sk10GasTemplateReport.March.TP = helangGasTemplateReport.March.TP.GetValueOrDefault() + layangGasTemplateReports.March.TP.GetValueOrDefault() + berylGasTemplateReports.March.TP.GetValueOrDefault();
                        sk10GasTemplateReport.March.SurfaceConstraint = helangGasTemplateReport.March.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.March.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.March.SurfaceConstraint.GetValueOrDefault();
                        // Source capacities are summed as stored, including negative ones where
                        // SurfaceConstraint exceeded TP. March capacities of 50, -10 and 0 give
                        // 40.
                        sk10GasTemplateReport.March.TotalActualProductionSystemCapacity = helangGasTemplateReport.March.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.March.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.March.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.March.TotalTheoreticalProduction = helangGasTemplateReport.March.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.March.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.March.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.March.UnaccountedGainLoss = helangGasTemplateReport.March.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.March.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.March.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.March.TotalMeteredProduction = helangGasTemplateReport.March.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.March.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.March.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.March.GasUtilization = helangGasTemplateReport.March.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.March.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.March.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.March.GasNomination = helangGasTemplateReport.March.GasNomination.GetValueOrDefault() + layangGasTemplateReports.March.GasNomination.GetValueOrDefault() + berylGasTemplateReports.March.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 4:
                    // Only the reference to the April detail is checked. The values inside it may
                    // all be null, and they are simply replaced by the sums.
                    if (sk10GasTemplateReport.April != null) {
                        sk10GasTemplateReport.April.TP = helangGasTemplateReport.April.TP.GetValueOrDefault() + layangGasTemplateReports.April.TP.GetValueOrDefault() + berylGasTemplateReports.April.TP.GetValueOrDefault();
                        sk10GasTemplateReport.April.SurfaceConstraint = helangGasTemplateReport.April.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.April.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.April.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.April.TotalActualProductionSystemCapacity = helangGasTemplateReport.April.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.April.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.April.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.April.TotalTheoreticalProduction = helangGasTemplateReport.April.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.April.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.April.TotalTheoreticalProduction.GetValueOrDefault();
                        // Source gains and losses can cancel out. April values of 12, -12 and 0
                        // give 0, even though two sources differ from their theoretical figures.
                        sk10GasTemplateReport.April.UnaccountedGainLoss = helangGasTemplateReport.April.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.April.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.April.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.April.TotalMeteredProduction = helangGasTemplateReport.April.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.April.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.April.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.April.GasUtilization = helangGasTemplateReport.April.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.April.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.April.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.April.GasNomination = helangGasTemplateReport.April.GasNomination.GetValueOrDefault() + layangGasTemplateReports.April.GasNomination.GetValueOrDefault() + berylGasTemplateReports.April.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 5:
                    // The May details of all four reports are read as given. Nothing here compares
                    // the years or any other identity of the reports, so the caller must pass
                    // reports that belong together.
                    if (sk10GasTemplateReport.May != null) {
                        sk10GasTemplateReport.May.TP = helangGasTemplateReport.May.TP.GetValueOrDefault() + layangGasTemplateReports.May.TP.GetValueOrDefault() + berylGasTemplateReports.May.TP.GetValueOrDefault();
                        sk10GasTemplateReport.May.SurfaceConstraint = helangGasTemplateReport.May.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.May.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.May.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.May.TotalActualProductionSystemCapacity = helangGasTemplateReport.May.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.May.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.May.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        // Sources at 200, 150 and 90 give a May theoretical production of 440. The
                        // SK10 gain/loss on a later line is summed separately and is not
                        // recomputed from this total.
                        sk10GasTemplateReport.May.TotalTheoreticalProduction = helangGasTemplateReport.May.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.May.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.May.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.May.UnaccountedGainLoss = helangGasTemplateReport.May.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.May.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.May.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.May.TotalMeteredProduction = helangGasTemplateReport.May.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.May.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.May.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.May.GasUtilization = helangGasTemplateReport.May.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.May.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.May.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.May.GasNomination = helangGasTemplateReport.May.GasNomination.GetValueOrDefault() + layangGasTemplateReports.May.GasNomination.GetValueOrDefault() + berylGasTemplateReports.May.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 6:
                    // The SK10 June detail is updated in place, so any other object holding a
                    // reference to it sees the new sums as soon as this block runs.
                    if (sk10GasTemplateReport.June != null) {
                        sk10GasTemplateReport.June.TP = helangGasTemplateReport.June.TP.GetValueOrDefault() + layangGasTemplateReports.June.TP.GetValueOrDefault() + berylGasTemplateReports.June.TP.GetValueOrDefault();
                        sk10GasTemplateReport.June.SurfaceConstraint = helangGasTemplateReport.June.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.June.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.June.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.June.TotalActualProductionSystemCapacity = helangGasTemplateReport.June.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.June.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.June.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.June.TotalTheoreticalProduction = helangGasTemplateReport.June.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.June.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.June.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.June.UnaccountedGainLoss = helangGasTemplateReport.June.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.June.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.June.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.June.TotalMeteredProduction = helangGasTemplateReport.June.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.June.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.June.TotalMeteredProduction.GetValueOrDefault();
                        // GasUtilization of 10, null and 5 in the three June sources gives 15.
                        sk10GasTemplateReport.June.GasUtilization = helangGasTemplateReport.June.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.June.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.June.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.June.GasNomination = helangGasTemplateReport.June.GasNomination.GetValueOrDefault() + layangGasTemplateReports.June.GasNomination.GetValueOrDefault() + berylGasTemplateReports.June.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 7:
                    // No running totals are carried from month to month, so July's sums depend
                    // only on the three July source details.
                    if (sk10GasTemplateReport.July != null) {
                        sk10GasTemplateReport.July.TP = helangGasTemplateReport.July.TP.GetValueOrDefault() + layangGasTemplateReports.July.TP.GetValueOrDefault() + berylGasTemplateReports.July.TP.GetValueOrDefault();
                        sk10GasTemplateReport.July.SurfaceConstraint = helangGasTemplateReport.July.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.July.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.July.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.July.TotalActualProductionSystemCapacity = helangGasTemplateReport.July.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.July.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.July.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        // Theoretical production for July is the plain total of the three sources.
                        // For example, 120, 0 and 30 give 150, whatever the SK10 deferment fields
                        // for July hold.
                        sk10GasTemplateReport.July.TotalTheoreticalProduction = helangGasTemplateReport.July.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.July.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.July.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.July.UnaccountedGainLoss = helangGasTemplateReport.July.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.July.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.July.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.July.TotalMeteredProduction = helangGasTemplateReport.July.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.July.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.July.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.July.GasUtilization = helangGasTemplateReport.July.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.July.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.July.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.July.GasNomination = helangGasTemplateReport.July.GasNomination.GetValueOrDefault() + layangGasTemplateReports.July.GasNomination.GetValueOrDefault() + berylGasTemplateReports.July.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 8:
                    // If the SK10 August detail is null, none of the August source details is
                    // read. In that case it does not matter whether they are null.
                    if (sk10GasTemplateReport.August != null) {
                        sk10GasTemplateReport.August.TP = helangGasTemplateReport.August.TP.GetValueOrDefault() + layangGasTemplateReports.August.TP.GetValueOrDefault() + berylGasTemplateReports.August.TP.GetValueOrDefault();
                        sk10GasTemplateReport.August.SurfaceConstraint = helangGasTemplateReport.August.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.August.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.August.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.August.TotalActualProductionSystemCapacity = helangGasTemplateReport.August.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.August.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.August.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.August.TotalTheoreticalProduction = helangGasTemplateReport.August.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.August.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.August.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.August.UnaccountedGainLoss = helangGasTemplateReport.August.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.August.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.August.UnaccountedGainLoss.GetValueOrDefault();
                        // Metered production of 75, 60 and 15 for August gives 150. This sum and
                        // the gain/loss sum above it are independent assignments.
                        sk10GasTemplateReport.August.TotalMeteredProduction = helangGasTemplateReport.August.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.August.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.August.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.August.GasUtilization = helangGasTemplateReport.August.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.August.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.August.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.August.GasNomination = helangGasTemplateReport.August.GasNomination.GetValueOrDefault() + layangGasTemplateReports.August.GasNomination.GetValueOrDefault() + berylGasTemplateReports.August.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 9:
                    // The gas sums always have three terms, so a Beryl report must be passed even
                    // if it holds no values; its nulls then add zero. Its September detail must
                    // still exist whenever SK10 September does.
                    if (sk10GasTemplateReport.September != null) {
                        sk10GasTemplateReport.September.TP = helangGasTemplateReport.September.TP.GetValueOrDefault() + layangGasTemplateReports.September.TP.GetValueOrDefault() + berylGasTemplateReports.September.TP.GetValueOrDefault();
                        sk10GasTemplateReport.September.SurfaceConstraint = helangGasTemplateReport.September.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.September.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.September.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.September.TotalActualProductionSystemCapacity = helangGasTemplateReport.September.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.September.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.September.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.September.TotalTheoreticalProduction = helangGasTemplateReport.September.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.September.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.September.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.September.UnaccountedGainLoss = helangGasTemplateReport.September.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.September.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.September.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.September.TotalMeteredProduction = helangGasTemplateReport.September.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.September.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.September.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.September.GasUtilization = helangGasTemplateReport.September.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.September.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.September.GasUtilization.GetValueOrDefault();
                        // GasNomination of 50, 40 and null in the September sources gives 90.
                        sk10GasTemplateReport.September.GasNomination = helangGasTemplateReport.September.GasNomination.GetValueOrDefault() + layangGasTemplateReports.September.GasNomination.GetValueOrDefault() + berylGasTemplateReports.September.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 10:
                    // Running the method again with the same sources gives the same October
                    // values. Every written field is overwritten, not added to, so repeated calls
                    // do not accumulate.
                    if (sk10GasTemplateReport.October != null) {
                        sk10GasTemplateReport.October.TP = helangGasTemplateReport.October.TP.GetValueOrDefault() + layangGasTemplateReports.October.TP.GetValueOrDefault() + berylGasTemplateReports.October.TP.GetValueOrDefault();
                        sk10GasTemplateReport.October.SurfaceConstraint = helangGasTemplateReport.October.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.October.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.October.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.October.TotalActualProductionSystemCapacity = helangGasTemplateReport.October.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.October.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.October.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        // October theoretical production of 80, 70 and 10 gives 160; it is not
                        // adjusted for the October SK10 deferments.
                        sk10GasTemplateReport.October.TotalTheoreticalProduction = helangGasTemplateReport.October.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.October.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.October.TotalTheoreticalProduction.GetValueOrDefault();
                        sk10GasTemplateReport.October.UnaccountedGainLoss = helangGasTemplateReport.October.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.October.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.October.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.October.TotalMeteredProduction = helangGasTemplateReport.October.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.October.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.October.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.October.GasUtilization = helangGasTemplateReport.October.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.October.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.October.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.October.GasNomination = helangGasTemplateReport.October.GasNomination.GetValueOrDefault() + layangGasTemplateReports.October.GasNomination.GetValueOrDefault() + berylGasTemplateReports.October.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 11:
                    // November, like every month, writes only to the SK10 report. The Helang,
                    // Layang and Beryl reports are read but never changed.
                    if (sk10GasTemplateReport.November != null) {
                        sk10GasTemplateReport.November.TP = helangGasTemplateReport.November.TP.GetValueOrDefault() + layangGasTemplateReports.November.TP.GetValueOrDefault() + berylGasTemplateReports.November.TP.GetValueOrDefault();
                        sk10GasTemplateReport.November.SurfaceConstraint = helangGasTemplateReport.November.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.November.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.November.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.November.TotalActualProductionSystemCapacity = helangGasTemplateReport.November.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.November.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.November.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.November.TotalTheoreticalProduction = helangGasTemplateReport.November.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.November.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.November.TotalTheoreticalProduction.GetValueOrDefault();
                        // UnaccountedGainLoss of -8, null and 3 in the November sources gives -5.
                        sk10GasTemplateReport.November.UnaccountedGainLoss = helangGasTemplateReport.November.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.November.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.November.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.November.TotalMeteredProduction = helangGasTemplateReport.November.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.November.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.November.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.November.GasUtilization = helangGasTemplateReport.November.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.November.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.November.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.November.GasNomination = helangGasTemplateReport.November.GasNomination.GetValueOrDefault() + layangGasTemplateReports.November.GasNomination.GetValueOrDefault() + berylGasTemplateReports.November.GasNomination.GetValueOrDefault();
                    }
                    break;
                case 12:
                    // December is the last case the loop reaches. Once it has run, every SK10
                    // month that existed on entry holds the summed values.
                    if (sk10GasTemplateReport.December != null) {
                        sk10GasTemplateReport.December.TP = helangGasTemplateReport.December.TP.GetValueOrDefault() + layangGasTemplateReports.December.TP.GetValueOrDefault() + berylGasTemplateReports.December.TP.GetValueOrDefault();
                        sk10GasTemplateReport.December.SurfaceConstraint = helangGasTemplateReport.December.SurfaceConstraint.GetValueOrDefault() + layangGasTemplateReports.December.SurfaceConstraint.GetValueOrDefault() + berylGasTemplateReports.December.SurfaceConstraint.GetValueOrDefault();
                        sk10GasTemplateReport.December.TotalActualProductionSystemCapacity = helangGasTemplateReport.December.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangGasTemplateReports.December.TotalActualProductionSystemCapacity.GetValueOrDefault() + berylGasTemplateReports.December.TotalActualProductionSystemCapacity.GetValueOrDefault();
                        sk10GasTemplateReport.December.TotalTheoreticalProduction = helangGasTemplateReport.December.TotalTheoreticalProduction.GetValueOrDefault() + layangGasTemplateReports.December.TotalTheoreticalProduction.GetValueOrDefault() + berylGasTemplateReports.December.TotalTheoreticalProduction.GetValueOrDefault();
                        // December gain/loss is summed like the other months. A source whose
                        // gain/loss was never set adds zero, whatever its metered and theoretical
                        // values are.
                        sk10GasTemplateReport.December.UnaccountedGainLoss = helangGasTemplateReport.December.UnaccountedGainLoss.GetValueOrDefault() + layangGasTemplateReports.December.UnaccountedGainLoss.GetValueOrDefault() + berylGasTemplateReports.December.UnaccountedGainLoss.GetValueOrDefault();
                        sk10GasTemplateReport.December.TotalMeteredProduction = helangGasTemplateReport.December.TotalMeteredProduction.GetValueOrDefault() + layangGasTemplateReports.December.TotalMeteredProduction.GetValueOrDefault() + berylGasTemplateReports.December.TotalMeteredProduction.GetValueOrDefault();
                        sk10GasTemplateReport.December.GasUtilization = helangGasTemplateReport.December.GasUtilization.GetValueOrDefault() + layangGasTemplateReports.December.GasUtilization.GetValueOrDefault() + berylGasTemplateReports.December.GasUtilization.GetValueOrDefault();
                        sk10GasTemplateReport.December.GasNomination = helangGasTemplateReport.December.GasNomination.GetValueOrDefault() + layangGasTemplateReports.December.GasNomination.GetValueOrDefault() + berylGasTemplateReports.December.GasNomination.GetValueOrDefault();
                    }
                    break;
                }
            }

            // Returns the same instance that was passed in, now updated, rather than a new report,
            // so callers may use the result or ignore it.
            return sk10GasTemplateReport;
        }

        /// <summary>
        /// Sums only Helang and Layang and writes six fields per month, without GasUtilization or
        /// GasNomination. Unlike the gas method, it does not test whether the SK10 month detail
        /// exists. All twelve SK10 month details, and the matching Helang and Layang details, must
        /// be non-null. Otherwise the first missing one throws NullReferenceException partway
        /// through, leaving earlier months already updated.
        /// </summary>
        public SK10OilTemplateReport CalculateSK10OilTemplateReportManualItem(SK10OilTemplateReport sk10OilTemplateReport, HelangOilTemplateReport helangOilTemplateReport, LayangOilTemplateReport layangOilTemplateReports) {
            // Same month loop as the gas method: each number from 1 to 12 hits one case, so all
            // twelve months are written in calendar order.
            for (int month = 1; month <= 12; month++) {
            switch (month) {
                case 1:
                    // Two-term sums: Helang TP 70 and Layang TP null give an SK10 January TP of
                    // 70.
                    sk10OilTemplateReport.January.TP = helangOilTemplateReport.January.TP.GetValueOrDefault() + layangOilTemplateReports.January.TP.GetValueOrDefault();
                    sk10OilTemplateReport.January.SurfaceConstraint = helangOilTemplateReport.January.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.January.SurfaceConstraint.GetValueOrDefault();
                    // Capacity is copied as the sum of the two stored source capacities. For
                    // example, 60 and 35 give 95, whatever the SK10 TP and SurfaceConstraint lines
                    // above produce.
                    sk10OilTemplateReport.January.TotalActualProductionSystemCapacity = helangOilTemplateReport.January.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.January.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.January.TotalTheoreticalProduction = helangOilTemplateReport.January.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.January.TotalTheoreticalProduction.GetValueOrDefault();
                    // Here metered production is written before gain/loss, the reverse of the gas
                    // method. The order has no effect, because each line reads only the source
                    // reports.
                    sk10OilTemplateReport.January.TotalMeteredProduction = helangOilTemplateReport.January.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.January.TotalMeteredProduction.GetValueOrDefault();
                    // January gain/loss of -4 and 9 gives 5.
                    sk10OilTemplateReport.January.UnaccountedGainLoss = helangOilTemplateReport.January.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.January.UnaccountedGainLoss.GetValueOrDefault();
                    // Each oil case also ends in break, because C# does not allow one case body to
                    // run into the next.
                    break;
                case 2:
                    // Every oil month is written unconditionally. A null SK10 February detail
                    // throws here, after January has already been summed.
                    sk10OilTemplateReport.February.TP = helangOilTemplateReport.February.TP.GetValueOrDefault() + layangOilTemplateReports.February.TP.GetValueOrDefault();
                    sk10OilTemplateReport.February.SurfaceConstraint = helangOilTemplateReport.February.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.February.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.February.TotalActualProductionSystemCapacity = helangOilTemplateReport.February.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.February.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    // February theoretical production of 110 and 90 gives 200. The SK10 deferment
                    // fields play no part and stay as they were.
                    sk10OilTemplateReport.February.TotalTheoreticalProduction = helangOilTemplateReport.February.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.February.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.February.TotalMeteredProduction = helangOilTemplateReport.February.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.February.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.February.UnaccountedGainLoss = helangOilTemplateReport.February.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.February.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 3:
                    sk10OilTemplateReport.March.TP = helangOilTemplateReport.March.TP.GetValueOrDefault() + layangOilTemplateReports.March.TP.GetValueOrDefault();
                    sk10OilTemplateReport.March.SurfaceConstraint = helangOilTemplateReport.March.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.March.SurfaceConstraint.GetValueOrDefault();
                    // Negative source capacities add in as they are: 40 and -15 give an SK10 March
                    // capacity of 25.
                    sk10OilTemplateReport.March.TotalActualProductionSystemCapacity = helangOilTemplateReport.March.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.March.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.March.TotalTheoreticalProduction = helangOilTemplateReport.March.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.March.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.March.TotalMeteredProduction = helangOilTemplateReport.March.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.March.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.March.UnaccountedGainLoss = helangOilTemplateReport.March.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.March.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 4:
                    sk10OilTemplateReport.April.TP = helangOilTemplateReport.April.TP.GetValueOrDefault() + layangOilTemplateReports.April.TP.GetValueOrDefault();
                    // SurfaceConstraint of null and 12 for April gives 12.
                    sk10OilTemplateReport.April.SurfaceConstraint = helangOilTemplateReport.April.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.April.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.April.TotalActualProductionSystemCapacity = helangOilTemplateReport.April.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.April.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.April.TotalTheoreticalProduction = helangOilTemplateReport.April.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.April.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.April.TotalMeteredProduction = helangOilTemplateReport.April.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.April.TotalMeteredProduction.GetValueOrDefault();
                    // April gain/loss of 6 and -6 cancels to 0 in the SK10 month, even though both
                    // sources differ from their theoretical figures.
                    sk10OilTemplateReport.April.UnaccountedGainLoss = helangOilTemplateReport.April.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.April.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 5:
                    sk10OilTemplateReport.May.TP = helangOilTemplateReport.May.TP.GetValueOrDefault() + layangOilTemplateReports.May.TP.GetValueOrDefault();
                    // May TP of 250 and 180 gives 430. Values already in the SK10 May detail are
                    // overwritten, not added to.
                    sk10OilTemplateReport.May.SurfaceConstraint = helangOilTemplateReport.May.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.May.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.May.TotalActualProductionSystemCapacity = helangOilTemplateReport.May.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.May.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.May.TotalTheoreticalProduction = helangOilTemplateReport.May.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.May.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.May.TotalMeteredProduction = helangOilTemplateReport.May.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.May.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.May.UnaccountedGainLoss = helangOilTemplateReport.May.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.May.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 6:
                    sk10OilTemplateReport.June.TP = helangOilTemplateReport.June.TP.GetValueOrDefault() + layangOilTemplateReports.June.TP.GetValueOrDefault();
                    sk10OilTemplateReport.June.SurfaceConstraint = helangOilTemplateReport.June.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.June.SurfaceConstraint.GetValueOrDefault();
                    // June capacity is summed like the other months; with both sources null it
                    // becomes 0, not null.
                    sk10OilTemplateReport.June.TotalActualProductionSystemCapacity = helangOilTemplateReport.June.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.June.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.June.TotalTheoreticalProduction = helangOilTemplateReport.June.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.June.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.June.TotalMeteredProduction = helangOilTemplateReport.June.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.June.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.June.UnaccountedGainLoss = helangOilTemplateReport.June.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.June.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 7:
                    // Each month reads only its own source details, so July's sums do not depend
                    // on June's.
                    sk10OilTemplateReport.July.TP = helangOilTemplateReport.July.TP.GetValueOrDefault() + layangOilTemplateReports.July.TP.GetValueOrDefault();
                    sk10OilTemplateReport.July.SurfaceConstraint = helangOilTemplateReport.July.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.July.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.July.TotalActualProductionSystemCapacity = helangOilTemplateReport.July.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.July.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.July.TotalTheoreticalProduction = helangOilTemplateReport.July.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.July.TotalTheoreticalProduction.GetValueOrDefault();
                    // July metered production of 140 and null gives 140.
                    sk10OilTemplateReport.July.TotalMeteredProduction = helangOilTemplateReport.July.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.July.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.July.UnaccountedGainLoss = helangOilTemplateReport.July.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.July.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 8:
                    sk10OilTemplateReport.August.TP = helangOilTemplateReport.August.TP.GetValueOrDefault() + layangOilTemplateReports.August.TP.GetValueOrDefault();
                    // August SurfaceConstraint of 20 and 5 gives 25.
                    sk10OilTemplateReport.August.SurfaceConstraint = helangOilTemplateReport.August.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.August.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.August.TotalActualProductionSystemCapacity = helangOilTemplateReport.August.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.August.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.August.TotalTheoreticalProduction = helangOilTemplateReport.August.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.August.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.August.TotalMeteredProduction = helangOilTemplateReport.August.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.August.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.August.UnaccountedGainLoss = helangOilTemplateReport.August.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.August.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 9:
                    sk10OilTemplateReport.September.TP = helangOilTemplateReport.September.TP.GetValueOrDefault() + layangOilTemplateReports.September.TP.GetValueOrDefault();
                    sk10OilTemplateReport.September.SurfaceConstraint = helangOilTemplateReport.September.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.September.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.September.TotalActualProductionSystemCapacity = helangOilTemplateReport.September.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.September.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    // September theoretical production is the plain sum of the two sources and is
                    // not derived from the SK10 September capacity.
                    sk10OilTemplateReport.September.TotalTheoreticalProduction = helangOilTemplateReport.September.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.September.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.September.TotalMeteredProduction = helangOilTemplateReport.September.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.September.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.September.UnaccountedGainLoss = helangOilTemplateReport.September.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.September.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 10:
                    // October TP of 0 and 0 gives 0, the same result as two nulls.
                    sk10OilTemplateReport.October.TP = helangOilTemplateReport.October.TP.GetValueOrDefault() + layangOilTemplateReports.October.TP.GetValueOrDefault();
                    sk10OilTemplateReport.October.SurfaceConstraint = helangOilTemplateReport.October.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.October.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.October.TotalActualProductionSystemCapacity = helangOilTemplateReport.October.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.October.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.October.TotalTheoreticalProduction = helangOilTemplateReport.October.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.October.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.October.TotalMeteredProduction = helangOilTemplateReport.October.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.October.TotalMeteredProduction.GetValueOrDefault();
                    // October gain/loss is overwritten each call, so running the method twice
                    // gives the same value rather than doubling it.
                    sk10OilTemplateReport.October.UnaccountedGainLoss = helangOilTemplateReport.October.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.October.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 11:
                    // November TP of 90 and 60 gives 150.
                    sk10OilTemplateReport.November.TP = helangOilTemplateReport.November.TP.GetValueOrDefault() + layangOilTemplateReports.November.TP.GetValueOrDefault();
                    sk10OilTemplateReport.November.SurfaceConstraint = helangOilTemplateReport.November.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.November.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.November.TotalActualProductionSystemCapacity = helangOilTemplateReport.November.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.November.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.November.TotalTheoreticalProduction = helangOilTemplateReport.November.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.November.TotalTheoreticalProduction.GetValueOrDefault();
                    // November metered production of 85 and 55 gives 140.
                    sk10OilTemplateReport.November.TotalMeteredProduction = helangOilTemplateReport.November.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.November.TotalMeteredProduction.GetValueOrDefault();
                    sk10OilTemplateReport.November.UnaccountedGainLoss = helangOilTemplateReport.November.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.November.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                case 12:
                    // December is the last month written. Once this case runs, every SK10 month
                    // holds two-source sums.
                    sk10OilTemplateReport.December.TP = helangOilTemplateReport.December.TP.GetValueOrDefault() + layangOilTemplateReports.December.TP.GetValueOrDefault();
                    sk10OilTemplateReport.December.SurfaceConstraint = helangOilTemplateReport.December.SurfaceConstraint.GetValueOrDefault() + layangOilTemplateReports.December.SurfaceConstraint.GetValueOrDefault();
                    sk10OilTemplateReport.December.TotalActualProductionSystemCapacity = helangOilTemplateReport.December.TotalActualProductionSystemCapacity.GetValueOrDefault() + layangOilTemplateReports.December.TotalActualProductionSystemCapacity.GetValueOrDefault();
                    sk10OilTemplateReport.December.TotalTheoreticalProduction = helangOilTemplateReport.December.TotalTheoreticalProduction.GetValueOrDefault() + layangOilTemplateReports.December.TotalTheoreticalProduction.GetValueOrDefault();
                    sk10OilTemplateReport.December.TotalMeteredProduction = helangOilTemplateReport.December.TotalMeteredProduction.GetValueOrDefault() + layangOilTemplateReports.December.TotalMeteredProduction.GetValueOrDefault();
                    // December gain/loss of -3 and -2 gives -5.
                    sk10OilTemplateReport.December.UnaccountedGainLoss = helangOilTemplateReport.December.UnaccountedGainLoss.GetValueOrDefault() + layangOilTemplateReports.December.UnaccountedGainLoss.GetValueOrDefault();
                    break;
                }
            }

            // Returns the same SK10 instance it received, now carrying the summed values for all
            // twelve months.
            return sk10OilTemplateReport;
        }

        /// <summary>
        /// Derives the dependent fields of one oil month from values already stored in it. The
        /// steps must run in this order, because each reads a field written by an earlier one. For
        /// example, TP 500, SurfaceConstraint 50, planned deferment 45, unplanned deferment 90 and
        /// metered production 300 give capacity 450, percentages 10 and 20, theoretical production
        /// 315 and gain/loss -15.
        /// </summary>
        public OilTemplateReportDetail CalculateMonthlyOilManualItem(OilTemplateReportDetail monthlyItem) {
            // Scale factor that turns a fraction of capacity into a percentage. It is a double, so
            // it is cast to decimal where it is used.
            double maxDefermentPercentage = 100.00;

            // Capacity is always overwritten, and a null TP or SurfaceConstraint counts as zero.
            // TP 500 with no SurfaceConstraint gives 500. A SurfaceConstraint larger than TP gives
            // a negative capacity, such as 100 - 120 = -20.
            monthlyItem.TotalActualProductionSystemCapacity = monthlyItem.TP.GetValueOrDefault() - monthlyItem.SurfaceConstraint.GetValueOrDefault();

            // Runs only when a planned deferment is present and capacity is above zero, which
            // keeps zero and negative capacities out of the divisor. When it is skipped, the
            // percentage field is not cleared, so a value set by an earlier call remains.
            if(monthlyItem.TotalActualPlannedDeferment != null && monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() > 0) {
                // Divides, then multiplies by 100: a planned deferment of 45 against a capacity of
                // 450 gives 10. Nothing limits the result to 100.
                monthlyItem.TotalActualPlannedDefermentPercentage = (monthlyItem.TotalActualPlannedDeferment.GetValueOrDefault() / monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault()) * (decimal)maxDefermentPercentage;
            }

            // Same guard for unplanned deferment. The two percentages are independent, so one can
            // be updated while the other is skipped because its deferment is null.
            if(monthlyItem.TotalActualUnplannedDeferment != null && monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() > 0) {
                // An unplanned deferment of 90 against a capacity of 450 gives 20; 900 against 450
                // would give 200.
                monthlyItem.TotalActualUnplannedDefermentPercentage = (monthlyItem.TotalActualUnplannedDeferment.GetValueOrDefault() / monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault()) * (decimal)maxDefermentPercentage;
            }

            // Subtracts both deferments from capacity, even when the percentage steps above were
            // skipped. A null deferment counts as zero here, so capacity 450 with planned 45 and
            // no unplanned gives 405. A negative capacity produces a still more negative result,
            // such as -20 - 5 - 0 = -25.
            monthlyItem.TotalTheoreticalProduction = (monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() - monthlyItem.TotalActualPlannedDeferment.GetValueOrDefault()) - monthlyItem.TotalActualUnplannedDeferment.GetValueOrDefault();
            // Metered minus theoretical, so a shortfall is negative: metered 300 against
            // theoretical 315 gives -15, while metered 330 gives 15. This line must follow the
            // theoretical line above, which it reads.
            monthlyItem.UnaccountedGainLoss = (monthlyItem.TotalMeteredProduction.GetValueOrDefault()) - (monthlyItem.TotalTheoreticalProduction.GetValueOrDefault());

            // Returns the same detail that was passed in, with capacity, theoretical production
            // and gain/loss always rewritten and the percentages rewritten only when their guards
            // passed.
            return monthlyItem;
        }

        /// <summary>
        /// Performs the same steps as the oil version, on a gas month detail. GasUtilization and
        /// GasNomination are neither read nor written, so they keep their values. For example, TP
        /// 800, SurfaceConstraint 200, planned deferment 60, unplanned deferment 30 and metered
        /// production 520 give capacity 600, percentages 10 and 5, theoretical production 510 and
        /// gain/loss 10.
        /// </summary>
        public GasTemplateReportDetail CalculateMonthlyGasManualItem(GasTemplateReportDetail monthlyItem) {
            // Percentage scale factor, a double cast to decimal where used, as in the oil version.
            double maxDefermentPercentage = 100.00;

            // Capacity is computed first, because both percentage guards and the theoretical
            // production line read it. TP 800 minus SurfaceConstraint 200 gives 600, and a null
            // SurfaceConstraint would give 800.
            monthlyItem.TotalActualProductionSystemCapacity = monthlyItem.TP.GetValueOrDefault() - monthlyItem.SurfaceConstraint.GetValueOrDefault();

            // A zero capacity, for example when SurfaceConstraint equals TP, fails the guard. This
            // avoids a division by zero and leaves the planned percentage unchanged.
            if(monthlyItem.TotalActualPlannedDeferment != null && monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() > 0) {
                // A planned deferment of 60 against a capacity of 600 gives 10.
                monthlyItem.TotalActualPlannedDefermentPercentage = (monthlyItem.TotalActualPlannedDeferment.GetValueOrDefault() / monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault()) * (decimal)maxDefermentPercentage;
            }

            // The unplanned percentage is handled separately and needs its own non-null deferment.
            // A null unplanned deferment alongside a present planned one updates only the planned
            // percentage.
            if(monthlyItem.TotalActualUnplannedDeferment != null && monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() > 0) {
                // An unplanned deferment of 30 against a capacity of 600 gives 5. A deferment
                // above capacity gives more than 100, because no bound is applied.
                monthlyItem.TotalActualUnplannedDefermentPercentage = (monthlyItem.TotalActualUnplannedDeferment.GetValueOrDefault() / monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault()) * (decimal)maxDefermentPercentage;
            }

            // Capacity 600 minus planned 60 minus unplanned 30 gives 510. Nulls count as zero, so
            // with no deferments the result equals capacity.
            monthlyItem.TotalTheoreticalProduction = (monthlyItem.TotalActualProductionSystemCapacity.GetValueOrDefault() - monthlyItem.TotalActualPlannedDeferment.GetValueOrDefault()) - monthlyItem.TotalActualUnplannedDeferment.GetValueOrDefault();
            // Metered 520 against theoretical 510 gives a gain of 10. A null metered value counts
            // as zero and gives -510.
            monthlyItem.UnaccountedGainLoss = (monthlyItem.TotalMeteredProduction.GetValueOrDefault()) - (monthlyItem.TotalTheoreticalProduction.GetValueOrDefault());

            // Returns the same gas detail instance, updated in place.
            return monthlyItem;
        }
    }
}
