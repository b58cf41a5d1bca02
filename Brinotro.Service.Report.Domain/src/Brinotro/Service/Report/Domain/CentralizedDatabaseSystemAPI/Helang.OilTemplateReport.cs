/*
 * Holds one year's per-period entries as a single JSON object: an id, a year number, twelve
 * monthly entries, Ytd, Yep and four quarter entries, all of type OilTemplateReportDetail, plus an
 * int Xmin. Newtonsoft.Json maps each property to its lowercase key through the attributes. The
 * class computes nothing, so every period is stored exactly as received or assigned, and no period
 * is derived from another.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class HelangOilTemplateReport 
    {
        /// <summary>
        /// Id and Year are value types under DisallowNull. A missing key leaves 0, and an explicit
        /// null throws. Both are always written, because Ignore only skips nulls.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("year", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Year { get; set; }

        /// <summary>
        /// Each month is null unless the JSON supplies it. A null month is left out on write and
        /// stays null on read, so code reading January.Tp or any other field must null-check the
        /// month first.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("january", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail January { get; set; }
    
        [Newtonsoft.Json.JsonProperty("february", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail February { get; set; }
    
        [Newtonsoft.Json.JsonProperty("march", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail March { get; set; }
    
        [Newtonsoft.Json.JsonProperty("april", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail April { get; set; }
    
        [Newtonsoft.Json.JsonProperty("may", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail May { get; set; }
    
        [Newtonsoft.Json.JsonProperty("june", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail June { get; set; }
    
        [Newtonsoft.Json.JsonProperty("july", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail July { get; set; }
    
        [Newtonsoft.Json.JsonProperty("august", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail August { get; set; }
    
        [Newtonsoft.Json.JsonProperty("september", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail September { get; set; }
    
        [Newtonsoft.Json.JsonProperty("october", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail October { get; set; }
    
        [Newtonsoft.Json.JsonProperty("november", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail November { get; set; }
    
        [Newtonsoft.Json.JsonProperty("december", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail December { get; set; }
    
        /// <summary>
        /// Ytd and Yep are stored objects, not totals. Nothing here updates them when a month is
        /// changed, so they can disagree with the months.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ytd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Ytd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Yep { get; set; }
    
        /// <summary>
        /// Q1 to Q4 are also stored, not computed. A report can carry a filled Q1 while January,
        /// February and March are all null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("q1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Q1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Q2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Q3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Q4 { get; set; }
    
        /// <summary>
        /// Xmin follows the same rule as Id: if unset it is written as 0, and a JSON null for it
        /// throws.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        /// <summary>
        /// A freshly built instance serializes to only "id":0, "year":0 and "xmin":0, because every
        /// period is null and therefore omitted.
        /// </summary>
        public HelangOilTemplateReport()
        {
        }
    }

}
