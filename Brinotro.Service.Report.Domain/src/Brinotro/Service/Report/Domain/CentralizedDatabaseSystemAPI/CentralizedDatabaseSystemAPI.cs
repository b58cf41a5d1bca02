namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class BerylGasTemplateReport 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("year", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Year { get; set; }
    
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
    
        [Newtonsoft.Json.JsonProperty("ytd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Ytd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Yep { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("q4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GasTemplateReportDetail Q4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class GasTemplateReportDetail 
    {
        [Newtonsoft.Json.JsonProperty("workingDay", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int WorkingDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("tp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("surfaceConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurfaceConstraint { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualProductionSystemCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualProductionSystemCapacity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("gasUtilization", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GasUtilization { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualPlannedDeferment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualPlannedDeferment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualPlannedDefermentPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualPlannedDefermentPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualUnplannedDeferment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualUnplannedDeferment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualUnplannedDefermentPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualUnplannedDefermentPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("wellRelated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellRelated { get; set; }
    
        [Newtonsoft.Json.JsonProperty("operationRelated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OperationRelated { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rotatingEquipment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RotatingEquipment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("processRelated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ProcessRelated { get; set; }
    
        [Newtonsoft.Json.JsonProperty("externalDeferment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ExternalDeferment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalTheoreticalProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalTheoreticalProduction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalMeteredProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalMeteredProduction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("unaccountedGainLoss", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? UnaccountedGainLoss { get; set; }
    
        [Newtonsoft.Json.JsonProperty("gasNomination", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GasNomination { get; set; }
    
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class SingleResultOfBerylGasTemplateReport : SingleResult 
    {
        [Newtonsoft.Json.JsonProperty("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<BerylGasTemplateReport> Queryable { get; set; }
    
    
    }

}
