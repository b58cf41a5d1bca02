/*
 * Holds a year of oil entries for Layang with the same members as HelangOilTemplateReport: id,
 * year, twelve months, Ytd, Yep, four quarters and Xmin. Both classes use OilTemplateReportDetail
 * for every period, so a change to that type changes the JSON of both. Newtonsoft.Json maps the
 * object through the attributes, and nothing in the class derives one value from another.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class LayangOilTemplateReport 
    {
        /// <summary>
        /// With DisallowNull, a JSON null for id throws, while an absent id leaves 0. On write the
        /// id is always present, even when 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("year", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Year { get; set; }

        /// <summary>
        /// Each month is an OilTemplateReportDetail reference or null. Null months are skipped on
        /// write, and an absent or null month leaves the property null on read.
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
        /// Ytd and Yep are stored separately from the months. Editing a month does not recompute
        /// them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ytd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Ytd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilTemplateReportDetail Yep { get; set; }
    
        /// <summary>
        /// The quarters are kept as given. Q2 is not checked against April, May or June, and any of
        /// them may be null on its own.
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
        /// Xmin cannot be null. A missing key leaves 0, and 0 is still written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        /// <summary>
        /// The constructor sets nothing, so a new report writes only id, year and xmin, each as 0.
        /// </summary>
        public LayangOilTemplateReport()
        {
        }
    }

}
