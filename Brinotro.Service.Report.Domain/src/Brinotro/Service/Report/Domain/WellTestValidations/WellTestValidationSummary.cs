/*
 * Groups accepted well test rows for one month and year into 26 separate collections, one for each
 * fixed property name: HL1 to HL13 (with HL11ST1 in place of HL11), HM1 to HM6, LA1 to LA4 (with
 * LA2RD in place of LA2), and BU1ST1 to BU3. Each collection starts as an empty List, so callers
 * can add rows without checking for null, although a setter can still replace a list with null.
 * There is no keyed lookup, so code that fills or reads these lists has to name each property, and
 * a new entry needs a new property.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class WellTestValidationSummary
{
    /// <summary>
    /// Month is free text while Year is an int, so sorting or comparing summaries by month needs
    /// parsing elsewhere.
    /// </summary>
    public string Month { get; set; }

    public int Year { get; set; }

    /// <summary>
    /// Created on construction, so an untouched summary reports an empty list here rather than
    /// null.
    /// </summary>
    public ICollection<AcceptedWellTestValidationSummary> HL1s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL2s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL3s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL4s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL5s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL6s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL7s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL8s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL9s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL10s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    /// <summary>
    /// The name is HL11ST1s, not HL11s, so code that builds property names from a plain number
    /// pattern would not find it.
    /// </summary>
    public ICollection<AcceptedWellTestValidationSummary> HL11ST1s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL12s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HL13s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM1s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM2s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM3s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM4s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM5s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> HM6s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> LA1s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    /// <summary>
    /// The name is LA2RDs, not LA2s, so code that follows the numeric pattern of the other LA lists
    /// must handle this one by name.
    /// </summary>
    public ICollection<AcceptedWellTestValidationSummary> LA2RDs { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> LA3s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> LA4s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    /// <summary>
    /// The name is BU1ST1s, not BU1s; the other two BU lists follow the plain numbered form.
    /// </summary>
    public ICollection<AcceptedWellTestValidationSummary> BU1ST1s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> BU2s { get; set; } = new List<AcceptedWellTestValidationSummary>();

    public ICollection<AcceptedWellTestValidationSummary> BU3s { get; set; } = new List<AcceptedWellTestValidationSummary>();
}
