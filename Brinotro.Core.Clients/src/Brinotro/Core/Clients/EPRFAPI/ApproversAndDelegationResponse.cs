namespace Brinotro.Core.Clients.EPRFAPI
{
    /// <summary>
    /// The approvers of each role, each list with the delegates first, as GET
    /// api/Approver/GetApproversAndDelegation returns them.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class ApproversAndDelegationResponse
    {
        [Newtonsoft.Json.JsonProperty("offshoreInstallationManagers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PersonInCharge> OffshoreInstallationManagers { get; set; } = new System.Collections.Generic.List<PersonInCharge>();

        [Newtonsoft.Json.JsonProperty("operationEngineers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PersonInCharge> OperationEngineers { get; set; } = new System.Collections.Generic.List<PersonInCharge>();

        [Newtonsoft.Json.JsonProperty("operationManagers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PersonInCharge> OperationManagers { get; set; } = new System.Collections.Generic.List<PersonInCharge>();
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class PersonInCharge
    {
        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }
    }

}
