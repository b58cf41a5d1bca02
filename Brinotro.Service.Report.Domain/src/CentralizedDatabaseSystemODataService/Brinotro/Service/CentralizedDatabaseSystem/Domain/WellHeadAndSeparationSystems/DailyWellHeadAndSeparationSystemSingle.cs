/*
 * Lets a query for one DailyWellHeadAndSeparationSystem be built under this named type. Each
 * constructor passes its arguments straight to DataServiceQuerySingle and adds no logic of its
 * own.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// Query over a single DailyWellHeadAndSeparationSystem; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyWellHeadAndSeparationSystemSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyWellHeadAndSeparationSystem>
    {
        /// <summary>
        /// The path is resolved against the context that is passed in.
        /// </summary>
        public DailyWellHeadAndSeparationSystemSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base query whether further query parts may be built on top of
        /// this path.
        /// </summary>
        public DailyWellHeadAndSeparationSystemSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single-entity query of the same entity type so that it can be used
        /// under this named type.
        /// </summary>
        public DailyWellHeadAndSeparationSystemSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyWellHeadAndSeparationSystem> query)
            : base(query) { }
    }
}
