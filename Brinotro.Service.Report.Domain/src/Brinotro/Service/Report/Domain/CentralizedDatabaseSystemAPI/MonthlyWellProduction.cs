namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class Well
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("monthlyReservoirs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyWellProductions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellProduction> MonthlyWellProductions { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyWellTests", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellTest> MonthlyWellTests { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("totalCumulativeMonthlyReservoirs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class MonthlyWellProduction : MonthlyBase
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }
    
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [Newtonsoft.Json.JsonPropertyAttribute("wellName", Required = Newtonsoft.Json.Required.Always)]
        public string WellName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("flowingTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FlowingTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("upTimePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? UpTimePercentage { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionGas { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWater { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionCGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionCGR { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionWGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWGR { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("monthlyProductionWaterCut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWaterCut { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("cumulativeProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionGas { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cumulativeProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cumulativeProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionWater { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("well", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Well Well { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

}
