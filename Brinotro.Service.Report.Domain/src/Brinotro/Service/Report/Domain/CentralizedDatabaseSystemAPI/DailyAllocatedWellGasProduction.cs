namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
using System = global::System;
using System.ComponentModel.DataAnnotations;

using System.CodeDom.Compiler;


[GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public class DailyAllocatedWellGasProduction : AllocatedWellProductionBase
{
}

}
