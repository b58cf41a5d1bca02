/*
 * Pairs a display label for each well or line with the shorter code used for storage, written as
 * plain string constants. Where a label has no _DB twin (HL9, HL10, HL12, HM3 to HM5), the label
 * and the stored code are the same text. The storage codes drop the parenthesised suffix, the
 * "ST1" suffix of HL11, and the hyphen in the LA and BU names; BU1ST1 keeps its suffix.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public class Constants
{
    public const string HL1 = "HL1(1-7L)";
    public const string HL1_DB = "HL1";
    public const string HL2 = "HL2(1-2L)";
    public const string HL2_DB = "HL2";
    public const string HL3 = "HL3(1-3L)";
    public const string HL3_DB = "HL3";
    public const string HL4 = "HL4(1-6L)";
    public const string HL4_DB = "HL4";
    public const string HL5 = "HL5(1-9L)";
    public const string HL5_DB = "HL5";
    public const string HL6 = "HL6(1-5L)";
    public const string HL6_DB = "HL6";
    public const string HL7 = "HL7(1-4L)";
    public const string HL7_DB = "HL7";
    public const string HL8 = "HL8(1-1L)";
    public const string HL8_DB = "HL8";
    public const string HL9 = "HL9";
    public const string HL10 = "HL10";
    /// <summary>
    /// The label carries an ST1 suffix but the storage code below does not.
    /// </summary>
    public const string HL11 = "HL11ST1";
    public const string HL11_DB = "HL11";
    public const string HL12 = "HL12";
    public const string HM1 = "HM1(1-11M)";
    public const string HM1_DB = "HM1";
    public const string HM2 = "HM2(1-10M)";
    public const string HM2_DB = "HM2";
    public const string HM3 = "HM3";
    public const string HM4 = "HM4";
    public const string HM5 = "HM5";
    public const string LA1 = "LA-1";
    public const string LA1_DB = "LA1";
    public const string LA2 = "LA-2";
    public const string LA2_DB = "LA2";
    public const string LA3 = "LA-3";
    public const string LA3_DB = "LA3";
    public const string BU1ST1 = "BU-1ST1";
    public const string BU1ST1_DB = "BU1ST1";
    public const string BU2 = "BU-2";
    public const string BU2_DB = "BU2";
    public const string BU3 = "BU-3";
    public const string BU3_DB = "BU3";
}
