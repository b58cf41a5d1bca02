namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyHM4WellProductionCalculation : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyHM5WellProductionCalculation : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyInowacInjection : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyKawasakiExportCompressor : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLA1WellProductionCalculation : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLA2WellProductionCalculation : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLA3WellProductionCalculation : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLifeBoat : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLogistic : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLongTermOverridesInhibitsOnAlarmTrip : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLossOfPrimaryContainmentIncident : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLWPActivity : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyLWPWellHeadParameter : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}

namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyMajorEquipmentStatus : global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.Delta
    {
        [global::Newtonsoft.Json.JsonProperty("kind", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Core.Clients.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; } = default!;

        [global::Newtonsoft.Json.JsonProperty("structuredType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("expectedClrType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("updatableProperties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isComplexType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; } = default!;
    }
}
