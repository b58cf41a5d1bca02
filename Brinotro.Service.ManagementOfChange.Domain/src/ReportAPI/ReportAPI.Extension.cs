namespace Brinotro.Service.ManagementOfChange.Domain.ReportAPI
{
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class EPRFReportQuery : ReportQuery 
    {
        [Newtonsoft.Json.JsonProperty("departmentCodes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ICollection<string>? DepartmentCodes { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class LaZhuDengReportQuery : ReportQuery
    {

    }
}
