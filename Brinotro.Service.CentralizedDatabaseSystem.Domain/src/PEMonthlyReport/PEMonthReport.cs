/*
 * Plain data containers for a monthly report. The root object holds a source file path, a message
 * identifier, two lists of allocated production rows and two dictionaries of production rows keyed
 * by string. Its collections start empty, so a new instance can be filled without first creating
 * them. Every row value, including dates, totals and ratios, is kept as a string, and nothing here
 * parses, validates or computes them.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport
{
    public class PEMonthlyReport
    {
        public string FilePath { get; set; }
        public string MessageIdentifier { get; set; }

        /// <summary>
        /// Both lists start empty so callers can Add straight away, but the public setters can
        /// still replace them with null.
        /// </summary>
        public List<AllocatedWellGasProduction> AllocatedWellGasProductions { get; set; } = new List<AllocatedWellGasProduction>();
        public List<AllocatedWellCondensateProduction> AllocatedWellCondensateProductions { get; set; } = new List<AllocatedWellCondensateProduction>();

        /// <summary>
        /// Each string key maps to a list, so several rows can share one key; calling Add with a
        /// key that is already present throws ArgumentException.
        /// </summary>
        public Dictionary<string, List<WellProduction>> WellProductionDataDict { get; set; } = new Dictionary<string, List<WellProduction>>();

        /// <summary>
        /// Built the same way as WellProductionDataDict: it starts empty and holds one list of rows
        /// per string key.
        /// </summary>
        public Dictionary<string, List<ReservoirWellZoneProduction>> ReservoirWellZoneProductionDataDict { get; set; } = new Dictionary<string, List<ReservoirWellZoneProduction>>();

    }

    /// <summary>
    /// These are compile-time constants, so assemblies that reference them embed the values when
    /// they are compiled.
    /// </summary>
    public class Constants
    {
        public const string B = "B";
        public const string CD = "CD";
        public const string EL = "EL";
        public const string F = "F";
        public const string G = "G";
        public const string P2c = "P2c";
        public const string H = "H";
        public const string I = "I";
        public const string P1 = "P1";
        public const string P1a = "P1a";
        public const string Eu = "Eu";
        public const string Z1 = "Z1";
        public const string Z2 = "Z2";
        public const string Z3 = "Z3";
        public const string Z4 = "Z4";
    }

    public class AllocatedWellGasProduction
    {
        /// <summary>
        /// The date is a free-form string, so this class enforces no format.
        /// </summary>
        public string Date { get; set; }
        public string HL1 { get; set; }
        public string HL2 { get; set; }
        public string HL3 { get; set; }
        public string HL4 { get; set; }
        public string HL5 { get; set; }
        public string HL6 { get; set; }
        public string HL7 { get; set; }
        public string HL8 { get; set; }
        public string HL9 { get; set; }
        public string HL10 { get; set; }
        public string HL11 { get; set; }
        public string HL12 { get; set; }
        public string HL13 { get; set; }

        public string HM1 { get; set; }
        public string HM2 { get; set; }
        public string HM3 { get; set; }
        public string HM4 { get; set; }
        public string HM5 { get; set; }
        public string HM6 { get; set; }
        
        public string LA1 { get; set; }
        public string LA2 { get; set; }
        public string LA3 { get; set; }
        public string LA4 { get; set; }

        public string BU1ST1 { get; set; }
        public string BU2 { get; set; }
        public string BU3 { get; set; }

        /// <summary>
        /// The totals are stored as given and are not derived from the per-well values above.
        /// </summary>
        public string TotalHIP { get; set; }
        public string TotalFPSO { get; set; }
        public string TotalSK10 { get; set; }

        /// <summary>
        /// The ratios are also plain strings with no range check here.
        /// </summary>
        public string RatioHelang { get; set; }
        public string RatioLayang { get; set; }
        public string RatioBeryl { get; set; }
    }

    public class AllocatedWellCondensateProduction
    {
        /// <summary>
        /// Like the gas rows, this row keeps its date and total as unparsed strings.
        /// </summary>
        public string Date { get; set; }
        public string TotalCondyDivert { get; set; }
    }
}
