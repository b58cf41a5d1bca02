/*
 * Holds string constants whose values equal their own identifiers, because nameof yields the
 * member name: DB is "DB" and BU1ST1 is "BU1ST1".
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestReport;

/// <summary>
/// No instance members exist, so the class serves only as a container for the constants.
/// </summary>
public class Constants
{
    /// <summary>
    /// Renaming any of these constants also changes its string value, so any text stored or
    /// compared against that value must change with it.
    /// </summary>
    public const string DB = nameof(DB);
    public const string HL1 = nameof(HL1);
    public const string HL2 = nameof(HL2);
    public const string HL3 = nameof(HL3);
    public const string HL4 = nameof(HL4);
    public const string HL5 = nameof(HL5);
    public const string HL6 = nameof(HL6);
    public const string HL7 = nameof(HL7);
    public const string HL8 = nameof(HL8);
    public const string HL9 = nameof(HL9);
    public const string HL10 = nameof(HL10);
    public const string HL11 = nameof(HL11);
    public const string HL12 = nameof(HL12);
    public const string HM1 = nameof(HM1);
    public const string HM2 = nameof(HM2);
    public const string HM3 = nameof(HM3);
    public const string HM4 = nameof(HM4);
    public const string HM5 = nameof(HM5);
    public const string LA1 = nameof(LA1);
    public const string LA2 = nameof(LA2);
    public const string LA3 = nameof(LA3);
    public const string BU1ST1 = nameof(BU1ST1);
    public const string BU2 = nameof(BU2);
    public const string BU3 = nameof(BU3);
}
