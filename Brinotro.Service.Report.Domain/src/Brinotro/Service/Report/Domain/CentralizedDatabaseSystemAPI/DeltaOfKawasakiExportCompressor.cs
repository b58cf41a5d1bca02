/*
 * Adds a Delta subclass with the same five JSON properties as the other Delta shapes here: an enum
 * kind, two strings, a string collection and a flag. It is a plain property bag that
 * Newtonsoft.Json fills and writes, and a new instance holds only defaults. Because the class is
 * partial, other declarations may add members.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class DeltaOfKawasakiExportCompressor : Delta 
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }
    
        /// <summary>
        /// Stays null until it is set or read from an "updatableProperties" array. Newtonsoft.Json
        /// fills the interface with a List&lt;string&gt;, and an empty array gives an empty list. A
        /// null collection is left out of the output, while an empty one is written as [].
        /// </summary>
        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }
    
        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    
        public DeltaOfKawasakiExportCompressor()
        {
        }
    }

}
