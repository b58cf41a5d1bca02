namespace ManagementOfChangeODataService.Default {
    /// <summary>
    /// Client context for the ManagementOfChange OData service. The client types carry the server's
    /// namespaces under the ManagementOfChangeODataService prefix, so the name resolver strips that prefix
    /// and the type resolver adds it back; the two must stay inverses.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext {
        private const string ClientNamespacePrefix = "ManagementOfChangeODataService.";

        public Container(global::System.Uri serviceRoot) : 
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4) {
            this.ResolveName = clientType => clientType.FullName.StartsWith(ClientNamespacePrefix, global::System.StringComparison.Ordinal)
                ? clientType.FullName.Substring(ClientNamespacePrefix.Length)
                : clientType.FullName;
            this.ResolveType = typeName => typeof(Container).Assembly.GetType(ClientNamespacePrefix + typeName);
        }
    }
}
