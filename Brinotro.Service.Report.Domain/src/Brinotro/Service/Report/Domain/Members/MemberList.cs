/*
 * Holds one page of a member report as 100 fixed string slots, Member0 through Member99, each
 * starting as an empty string. MemberReportService fills it by reflection: it looks up the
 * property named Member plus the member's position within the current page. It then passes the
 * whole object, with the template file, to the Excel report service. Slots beyond the page's
 * member count keep their empty value.
 */
namespace Brinotro.Service.Report.Domain.Members;

/// <summary>
/// Page capacity is the number of slots, 100, and the request's PageSize must stay within it. The
/// default PageSize of 30 touches only Member0 to Member29.
/// </summary>
public class MemberList
{
    /// <summary>
    /// The first member of each page lands here. Example: with 45 members and PageSize 30, Member0
    /// holds the 1st member on the first page and the 31st member on the second.
    /// </summary>
    public string Member0 { get; set; } = string.Empty;

    public string Member1 { get; set; } = string.Empty;

    public string Member2 { get; set; } = string.Empty;

    public string Member3 { get; set; } = string.Empty;

    public string Member4 { get; set; } = string.Empty;

    public string Member5 { get; set; } = string.Empty;

    public string Member6 { get; set; } = string.Empty;

    public string Member7 { get; set; } = string.Empty;

    public string Member8 { get; set; } = string.Empty;

    public string Member9 { get; set; } = string.Empty;

    public string Member10 { get; set; } = string.Empty;

    public string Member11 { get; set; } = string.Empty;

    public string Member12 { get; set; } = string.Empty;

    public string Member13 { get; set; } = string.Empty;

    public string Member14 { get; set; } = string.Empty;

    public string Member15 { get; set; } = string.Empty;

    public string Member16 { get; set; } = string.Empty;

    public string Member17 { get; set; } = string.Empty;

    public string Member18 { get; set; } = string.Empty;

    public string Member19 { get; set; } = string.Empty;

    public string Member20 { get; set; } = string.Empty;

    public string Member21 { get; set; } = string.Empty;

    public string Member22 { get; set; } = string.Empty;

    public string Member23 { get; set; } = string.Empty;

    public string Member24 { get; set; } = string.Empty;

    public string Member25 { get; set; } = string.Empty;

    public string Member26 { get; set; } = string.Empty;

    public string Member27 { get; set; } = string.Empty;

    public string Member28 { get; set; } = string.Empty;

    /// <summary>
    /// This is the last slot filled under the default PageSize of 30. On a short final page of,
    /// say, 15 members, Member15 through Member29 remain empty strings.
    /// </summary>
    public string Member29 { get; set; } = string.Empty;

    /// <summary>
    /// From here on, slots are written only when PageSize is larger than 30.
    /// </summary>
    public string Member30 { get; set; } = string.Empty;

    public string Member31 { get; set; } = string.Empty;

    public string Member32 { get; set; } = string.Empty;

    public string Member33 { get; set; } = string.Empty;

    public string Member34 { get; set; } = string.Empty;

    public string Member35 { get; set; } = string.Empty;

    public string Member36 { get; set; } = string.Empty;

    public string Member37 { get; set; } = string.Empty;

    public string Member38 { get; set; } = string.Empty;

    public string Member39 { get; set; } = string.Empty;

    public string Member40 { get; set; } = string.Empty;

    public string Member41 { get; set; } = string.Empty;

    public string Member42 { get; set; } = string.Empty;

    public string Member43 { get; set; } = string.Empty;

    public string Member44 { get; set; } = string.Empty;

    public string Member45 { get; set; } = string.Empty;

    public string Member46 { get; set; } = string.Empty;

    public string Member47 { get; set; } = string.Empty;

    public string Member48 { get; set; } = string.Empty;

    public string Member49 { get; set; } = string.Empty;

    public string Member50 { get; set; } = string.Empty;

    public string Member51 { get; set; } = string.Empty;

    public string Member52 { get; set; } = string.Empty;

    public string Member53 { get; set; } = string.Empty;

    public string Member54 { get; set; } = string.Empty;

    public string Member55 { get; set; } = string.Empty;

    public string Member56 { get; set; } = string.Empty;

    public string Member57 { get; set; } = string.Empty;

    public string Member58 { get; set; } = string.Empty;

    public string Member59 { get; set; } = string.Empty;

    public string Member60 { get; set; } = string.Empty;

    public string Member61 { get; set; } = string.Empty;

    public string Member62 { get; set; } = string.Empty;

    public string Member63 { get; set; } = string.Empty;

    public string Member64 { get; set; } = string.Empty;

    public string Member65 { get; set; } = string.Empty;

    public string Member66 { get; set; } = string.Empty;

    public string Member67 { get; set; } = string.Empty;

    public string Member68 { get; set; } = string.Empty;

    public string Member69 { get; set; } = string.Empty;

    public string Member70 { get; set; } = string.Empty;

    public string Member71 { get; set; } = string.Empty;

    public string Member72 { get; set; } = string.Empty;

    public string Member73 { get; set; } = string.Empty;

    public string Member74 { get; set; } = string.Empty;

    public string Member75 { get; set; } = string.Empty;

    public string Member76 { get; set; } = string.Empty;

    public string Member77 { get; set; } = string.Empty;

    public string Member78 { get; set; } = string.Empty;

    public string Member79 { get; set; } = string.Empty;

    public string Member80 { get; set; } = string.Empty;

    public string Member81 { get; set; } = string.Empty;

    public string Member82 { get; set; } = string.Empty;

    public string Member83 { get; set; } = string.Empty;

    public string Member84 { get; set; } = string.Empty;

    public string Member85 { get; set; } = string.Empty;

    public string Member86 { get; set; } = string.Empty;

    public string Member87 { get; set; } = string.Empty;

    public string Member88 { get; set; } = string.Empty;

    public string Member89 { get; set; } = string.Empty;

    public string Member90 { get; set; } = string.Empty;

    public string Member91 { get; set; } = string.Empty;

    public string Member92 { get; set; } = string.Empty;

    public string Member93 { get; set; } = string.Empty;

    public string Member94 { get; set; } = string.Empty;

    public string Member95 { get; set; } = string.Empty;

    public string Member96 { get; set; } = string.Empty;

    public string Member97 { get; set; } = string.Empty;

    public string Member98 { get; set; } = string.Empty;

    /// <summary>
    /// This is the highest reachable slot: index 99 is the 100th member of a page. PageSize 100 is
    /// therefore the largest size that finds a property for every position.
    /// </summary>
    public string Member99 { get; set; } = string.Empty;
}
