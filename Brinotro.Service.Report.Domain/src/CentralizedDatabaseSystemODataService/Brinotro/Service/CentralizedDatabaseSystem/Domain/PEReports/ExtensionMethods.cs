namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
  /// <summary>
  /// Both overloads build the key path through the same Serializer.GetKeyString and GetKeyPath
  /// calls. The numeric overload is the dictionary form fixed to a single "Id" key.
  /// </summary>
  public static class ExtensionMethods
  {
    /// <summary>
    /// Returns an URI Extension which represents the query that returns a
    /// single entity based on the given key value.
    /// </summary>
    /// <param name="_source">Query that returns a set of PEReport, and that will provide the key values.</param>
    /// <param name="keys">Key-value pairs which are used to build the key values and then to uniquely identify an entity within an entity set.</param>
    /// <returns>An Uri Extension that represents the resulting query, with all key segments appended to its resource path.</returns>
    public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
    {
      // Nothing is sent to the service here. The returned PEReportSingle shares the source query's
      // context and only carries the extended resource path, so it runs when that query is
      // executed or enumerated.
      return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
    }
    
    /// <summary>
    /// Returns an URI Extension which represents the query that returns a
    /// single entity based on the given key value.
    /// </summary>
    /// <param name="_source">Query that returns a set of PEReport, and that will provide the key values.</param>
    /// <param name="id">Key segment value which are used to build the resource path which is then used to uniquely identify an entity within an entity set.</param>
    /// <returns>An Uri Extension that represents the resulting query, with all key segments appended to its resource path.</returns>
    public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport> _source, long id)
    {
      global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>() {{ "Id", id } };
      // The key name "Id" has to match the entity's key property name, or the key string built
      // from it will not address the record. For example, id 42 gives a single-key dictionary that
      // becomes one key segment on the set's path.
      return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
    }
  }
}
