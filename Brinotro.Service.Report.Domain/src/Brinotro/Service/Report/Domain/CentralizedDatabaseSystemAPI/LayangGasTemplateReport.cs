/*
 * Holds a year of gas entries in the same layout as the oil reports: id, year, twelve months, Ytd,
 * Yep, Q1 to Q4 and Xmin, with each period typed as GasTemplateReportDetail. Newtonsoft.Json reads
 * and writes it through the attributes alone. No member links one period to another, so sums and
 * consistency are up to whoever fills the object.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class LayangGasTemplateReport 
    {
        /// <summary>
        /// Id, Year and Xmin cannot hold null. For example, reading {"id":7} gives Id 7 with Year
        /// and Xmin both 0, while "year": null throws because of DisallowNull.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("year", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Year { get; set; }

        /// <summary>
        /// A month missing from the JSON, or sent as null, stays null. For example,
        /// {"id":7,"march":null} leaves March null and every other month null too. When written
        /// back, null months are dropped, not emitted as null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("january", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail January { get; set; }
    
        [Newtonsoft.Json.JsonProperty("february", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail February { get; set; }
    
        [Newtonsoft.Json.JsonProperty("march", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail March { get; set; }
    
        [Newtonsoft.Json.JsonProperty("april", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail April { get; set; }
    
        [Newtonsoft.Json.JsonProperty("may", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail May { get; set; }
    
        [Newtonsoft.Json.JsonProperty("june", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail June { get; set; }
    
        [Newtonsoft.Json.JsonProperty("july", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail July { get; set; }
    
        [Newtonsoft.Json.JsonProperty("august", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail August { get; set; }
    
        [Newtonsoft.Json.JsonProperty("september", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail September { get; set; }
    
        [Newtonsoft.Json.JsonProperty("october", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail October { get; set; }
    
        [Newtonsoft.Json.JsonProperty("november", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail November { get; set; }
    
        [Newtonsoft.Json.JsonProperty("december", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail December { get; set; }
    
        /// <summary>
        /// Ytd and Yep are independent entries. Assigning a new February does not change them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ytd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Ytd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Yep { get; set; }
    
        /// <summary>
        /// The quarters are independent entries and are not filled from the months. Setting January
        /// through March leaves Q1 null unless it is set separately.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("q1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q4 { get; set; }
    
        /// <summary>
        /// Unset Xmin is written as 0 and never omitted, because an int is never null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        /// <summary>
        /// Starts with Id, Year and Xmin at 0 and all seventeen period entries null, so callers
        /// must assign any period they intend to send.
        /// </summary>
        public LayangGasTemplateReport()
        {
        }
    }

}
