/*
 * Holds one period's figures for the oil template reports: an int WorkingDay and fifteen nullable
 * decimals. These cover Tp, SurfaceConstraint, capacity, planned and unplanned deferment with
 * their percentages, five amounts from WellRelated to ExternalDeferment, theoretical and metered
 * production, and UnaccountedGainLoss. Newtonsoft.Json maps each one by its camel-case key. The
 * class performs no arithmetic, so every figure, including the percentages, arrives precomputed.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class OilTemplateReportDetail 
    {
        /// <summary>
        /// WorkingDay is the only non-nullable member. A missing key yields 0, an explicit null
        /// throws under DisallowNull, and 0 is still written. The setter accepts any int, including
        /// negatives.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("workingDay", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int WorkingDay { get; set; }

        /// <summary>
        /// Tp and every decimal below keep "no value" (null, left out on write) separate from zero
        /// (written as 0). A reader should not treat a missing figure as 0 without deciding to.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("surfaceConstraint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurfaceConstraint { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualProductionSystemCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualProductionSystemCapacity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualPlannedDeferment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualPlannedDeferment { get; set; }
    
        /// <summary>
        /// The percentage is stored as supplied and is not recomputed from
        /// TotalActualPlannedDeferment and capacity. With deferment 50 and capacity 1000, nothing
        /// here sets it to 5 or 0.05, and no scale or range is enforced.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalActualPlannedDefermentPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualPlannedDefermentPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualUnplannedDeferment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualUnplannedDeferment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalActualUnplannedDefermentPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalActualUnplannedDefermentPercentage { get; set; }
    
        /// <summary>
        /// The five amounts from WellRelated to ExternalDeferment are separate fields. Nothing here
        /// adds them up or compares them with either deferment total.
        /// </summary>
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
    
        /// <summary>
        /// TotalTheoreticalProduction and TotalMeteredProduction are independent inputs, and either
        /// may be null while the other is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalTheoreticalProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalTheoreticalProduction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalMeteredProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalMeteredProduction { get; set; }
    
        /// <summary>
        /// UnaccountedGainLoss is not derived from the two production totals. For example,
        /// theoretical 1000 and metered 980 do not set it to 20 or −20; it holds whatever was read
        /// or assigned, negatives included.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unaccountedGainLoss", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? UnaccountedGainLoss { get; set; }
    
        /// <summary>
        /// Leaves WorkingDay at 0 and all fifteen decimals null, so a new instance serializes to
        /// just "workingDay":0.
        /// </summary>
        public OilTemplateReportDetail()
        {
        }
    }

}
