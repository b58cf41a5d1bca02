/*
 * Maps client proxy types to the type names the OData service uses, and exposes one cached root
 * query per entity set, all on a single DataServiceContext subclass. ResolveNameFromType compares
 * a client Type's namespace exactly against 55 namespaces, all starting with the
 * CentralizedDatabaseSystemODataService prefix. On a match it returns the name with that prefix
 * removed; otherwise it returns the type's FullName. Each query property builds its
 * DataServiceQuery through base.CreateQuery the first time it is read, and later reads on the same
 * context return the object kept in a backing field. The entity types behind those queries sit in
 * namespaces on the mapping list, so the mapping covers every type the properties here query.
 */
namespace CentralizedDatabaseSystemODataService.Default
{
    #pragma warning disable 1591

    public partial class Container : Microsoft.OData.Client.DataServiceContext
    {
        /// <summary>
        /// There are no comments for Container in the schema.
        /// </summary>
        /// <remarks>
        /// Since the current name 'CentralizedDatabaseSystemODataService.Default.Container' differs from the name for this kind in the model 'null',
        /// the following method needs to be overriden to provide the correct name that is based on the type.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected string ResolveNameFromType(global::System.Type clientType)
        {
            // Each test is an exact, case-sensitive ordinal comparison of the whole namespace. A
            // namespace that differs only in letter case, or a deeper sub-namespace with one more
            // segment after RollsRoyceGasEngineAndKawasakiCompressionSystems, matches none of the
            // 55 checks and falls through to the FullName return at the end. Namespace must not be
            // null: for a type declared outside any namespace it is null, and this first Equals
            // call throws NullReferenceException. All 55 strings are distinct, so the order of the
            // checks only decides how many comparisons run before a hit, not which name comes
            // back.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems", global::System.StringComparison.Ordinal))
            {
                // Every branch builds its result the same way: the matched namespace minus its
                // leading CentralizedDatabaseSystemODataService segment and dot, then a dot and
                // the simple type name from clientType.Name. Any type in this namespace comes back
                // under
                // Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports." + clientType.Name;
            }
            // The types behind the DailyPowerGenerationAndDistribution and PowerGenerator queries
            // below live in this namespace, so both resolve through this branch.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions", global::System.StringComparison.Ordinal))
            {
                // Worked example: typeof(PowerGenerator) has Namespace
                // CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
                // and Name PowerGenerator. The six earlier checks fail and this one matches, so
                // the result is
                // Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.PowerGenerator.
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports." + clientType.Name;
            }
            // Three of the queried types resolve here: DailyProducedWaterTreatmentSystem,
            // ProducedWaterTreatmentSystem and DailyDeOilerInjection. DailyDeOilerInjection is
            // declared in this namespace, not in ChemicalInjections, so it never reaches the
            // ChemicalInjections branch further down.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems." + clientType.Name;
            }
            // DailyWellHeadAndSeparationSystem, DailyWellStreamCooler and WellStreamCooler are
            // declared in this namespace, so their names get this prefix and not the WellHeads
            // one, despite the similar wording.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems." + clientType.Name;
            }
            // WellProductionCalculations and the later WellProductions branch are separate strings
            // under exact matching. A type in one namespace never picks up the other's prefix,
            // whichever branch comes first.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports." + clientType.Name;
            }
            // The mapped namespace is rebuilt from the literal on the return line, not taken from
            // clientType.Namespace. If a test string is edited, the matching return literal has to
            // change with it, or names would come back under a different namespace than the one
            // tested.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport." + clientType.Name;
            }
            // DailyMajorEquipmentStatus and MajorEquipment, both queried below, resolve through
            // this branch. Their simple names come straight from clientType.Name, so renaming
            // either class changes the name sent to the service.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements." + clientType.Name;
            }
            // DailySK10Production, DailyHIPProduction and DailyFPSOHelangProduction resolve here.
            // DailyProductionOperationsReports, tested earlier, is a different string, so those
            // types don't match that branch.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders." + clientType.Name;
            }
            // The namespace segment ValidationEntity is singular, unlike most plural segments
            // around it. It is matched literally like the rest, and a plural spelling would fall
            // through to FullName.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities." + clientType.Name;
            }
            // The four well head types queried below resolve here: DailyHIPWellHeadParameter,
            // HIPWellHead, DailyLWPWellHeadParameter and LWPWellHead. For example, HIPWellHead
            // maps to Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.HIPWellHead.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses." + clientType.Name;
            }
            // FieldMY, SalesMY, FieldD and SalesD each have their own branch. A type in FieldMY
            // keeps FieldMY in its resolved name and is never reported under FieldD, or the
            // reverse.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD." + clientType.Name;
            }
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD." + clientType.Name;
            }
            // This is the only branch whose target root is Brinotro.Core.Domain instead of
            // Brinotro.Service.CentralizedDatabaseSystem.Domain. The rule is still just removing
            // the client prefix: a type named Entry in the AuditTrails namespace here would
            // resolve to Brinotro.Core.Domain.AuditTrails.Entry.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Core.Domain.AuditTrails." + clientType.Name;
            }
            // This is the namespace Container itself is declared in, so
            // ResolveNameFromType(typeof(Container)) returns Default.Container. Any other client
            // type placed directly in CentralizedDatabaseSystemODataService.Default gets the same
            // Default prefix.
            if (clientType.Namespace.Equals("CentralizedDatabaseSystemODataService.Default", global::System.StringComparison.Ordinal))
            {
                return "Default." + clientType.Name;
            }
            // Reached only after all 55 checks fail. FullName is returned unchanged, so a
            // framework type such as System.String comes back as System.String. A nested type's
            // FullName uses a plus sign between outer and inner names, for example Outer+Inner,
            // which differs from the dotted form the branches above produce.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for DailyPowerGenerationAndDistribution in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistribution
        {
            // The getter is the only place the backing field is assigned in this class. The first
            // read on a Container instance creates the DailyPowerGenerationAndDistribution query,
            // and later reads on that instance return that same object.
            get
            {
                // A null field means the query has not been created yet. Once assigned, the field
                // is only read, so within one context instance the CreateQuery call below runs at
                // most once when reads happen one after another.
                if ((this._DailyPowerGenerationAndDistribution == null))
                {
                    // The entity set name is passed as a string literal, and the client uses it as
                    // the path segment after the context's base URI, so this query addresses
                    // BaseUri/DailyPowerGenerationAndDistribution. The literal has to match the
                    // service's entity set name. Renaming the property or the type does not update
                    // it.
                    this._DailyPowerGenerationAndDistribution = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution>("DailyPowerGenerationAndDistribution");
                }
                // Reading the property sends no request. The request goes out when the query is
                // enumerated or executed. Applying LINQ operators to it builds a new composed
                // query, so the cached root stays unfiltered for the next caller.
                return this._DailyPowerGenerationAndDistribution;
            }
        }
        /// <summary>
        /// There are no comments for PowerGenerator in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.PowerGenerator> PowerGenerator
        {
            // Uses the same lazy pattern as the property above with a separate backing field, so
            // reading DailyPowerGenerationAndDistribution never creates the PowerGenerator query,
            // nor the reverse.
            get
            {
                if ((this._PowerGenerator == null))
                {
                    // The type argument and the set name both read PowerGenerator. The type
                    // argument decides which client class results are materialized into, and the
                    // string decides which URI segment is requested. These are two separate inputs
                    // that happen to match here.
                    this._PowerGenerator = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.PowerGenerator>("PowerGenerator");
                }
                // Repeated reads return the identical DataServiceQuery instance, so reference
                // comparisons between two reads on the same context are true. A second Container
                // instance builds its own query.
                return this._PowerGenerator;
            }
        }
        /// <summary>
        /// There are no comments for DailyProducedWaterTreatmentSystem in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem> DailyProducedWaterTreatmentSystem
        {
            get
            {
                if ((this._DailyProducedWaterTreatmentSystem == null))
                {
                    // The query is for the DailyProducedWaterTreatmentSystem set. Its element type
                    // resolves through the ProducedWaterTreatmentSystems branch of
                    // ResolveNameFromType, to
                    // Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem.
                    this._DailyProducedWaterTreatmentSystem = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem>("DailyProducedWaterTreatmentSystem");
                }
                return this._DailyProducedWaterTreatmentSystem;
            }
        }
        /// <summary>
        /// There are no comments for ProducedWaterTreatmentSystem in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.ProducedWaterTreatmentSystem> ProducedWaterTreatmentSystem
        {
            get
            {
                if ((this._ProducedWaterTreatmentSystem == null))
                {
                    // ProducedWaterTreatmentSystem shares its namespace with the daily type above
                    // but has its own entity set name. The two sets are queried at different URI
                    // segments even though both types resolve through the same branch.
                    this._ProducedWaterTreatmentSystem = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.ProducedWaterTreatmentSystem>("ProducedWaterTreatmentSystem");
                }
                return this._ProducedWaterTreatmentSystem;
            }
        }
        /// <summary>
        /// There are no comments for DailyDeOilerInjection in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyDeOilerInjection> DailyDeOilerInjection
        {
            get
            {
                if ((this._DailyDeOilerInjection == null))
                {
                    // DailyDeOilerInjection is a third set from the ProducedWaterTreatmentSystems
                    // namespace. The lazy creation uses its own field, so its first read is
                    // independent of the two produced water queries above it.
                    this._DailyDeOilerInjection = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyDeOilerInjection>("DailyDeOilerInjection");
                }
                return this._DailyDeOilerInjection;
            }
        }
        /// <summary>
        /// There are no comments for DailyMajorEquipmentStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyMajorEquipmentStatus> DailyMajorEquipmentStatus
        {
            get
            {
                if ((this._DailyMajorEquipmentStatus == null))
                {
                    // The DailyMajorEquipmentStatus query is created once per context. The
                    // MajorEquipment property below is a separate set in the same
                    // MajorEquipmentStatuses namespace, with its own backing field.
                    this._DailyMajorEquipmentStatus = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyMajorEquipmentStatus>("DailyMajorEquipmentStatus");
                }
                return this._DailyMajorEquipmentStatus;
            }
        }
        /// <summary>
        /// There are no comments for MajorEquipment in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.MajorEquipment> MajorEquipment
        {
            get
            {
                if ((this._MajorEquipment == null))
                {
                    // MajorEquipment's set name is the type's simple name with no namespace; the
                    // namespace only matters when ResolveNameFromType builds a full type name.
                    this._MajorEquipment = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.MajorEquipment>("MajorEquipment");
                }
                return this._MajorEquipment;
            }
        }
        /// <summary>
        /// There are no comments for DailySK10Production in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailySK10Production> DailySK10Production
        {
            get
            {
                if ((this._DailySK10Production == null))
                {
                    // DailySK10Production is the first of three sets whose types come from the
                    // DailyProductions namespace. Each of the three builds its query on first read
                    // and reuses it afterwards.
                    this._DailySK10Production = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailySK10Production>("DailySK10Production");
                }
                return this._DailySK10Production;
            }
        }
        /// <summary>
        /// There are no comments for DailyHIPProduction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyHIPProduction> DailyHIPProduction
        {
            get
            {
                if ((this._DailyHIPProduction == null))
                {
                    // As with the other sets, the DailyHIPProduction string is used exactly as
                    // written, so its letter case has to match the service's entity set name.
                    this._DailyHIPProduction = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyHIPProduction>("DailyHIPProduction");
                }
                return this._DailyHIPProduction;
            }
        }
        /// <summary>
        /// There are no comments for DailyFPSOHelangProduction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction> DailyFPSOHelangProduction
        {
            get
            {
                if ((this._DailyFPSOHelangProduction == null))
                {
                    // DailyFPSOHelangProduction completes the three DailyProductions sets. Its
                    // result type maps to
                    // Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction
                    // in ResolveNameFromType.
                    this._DailyFPSOHelangProduction = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction>("DailyFPSOHelangProduction");
                }
                return this._DailyFPSOHelangProduction;
            }
        }
        /// <summary>
        /// There are no comments for DailyWellHeadAndSeparationSystem in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellHeadAndSeparationSystem> DailyWellHeadAndSeparationSystem
        {
            get
            {
                if ((this._DailyWellHeadAndSeparationSystem == null))
                {
                    // The DailyWellHeadAndSeparationSystem type lives in
                    // WellHeadAndSeparationSystems, not WellHeads, so it resolves through that
                    // branch even though both namespaces mention well heads.
                    this._DailyWellHeadAndSeparationSystem = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellHeadAndSeparationSystem>("DailyWellHeadAndSeparationSystem");
                }
                return this._DailyWellHeadAndSeparationSystem;
            }
        }
        /// <summary>
        /// There are no comments for DailyWellStreamCooler in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler> DailyWellStreamCooler
        {
            get
            {
                if ((this._DailyWellStreamCooler == null))
                {
                    // The DailyWellStreamCooler query is created independently of the
                    // WellStreamCooler property that follows, even though both types share a
                    // namespace.
                    this._DailyWellStreamCooler = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler>("DailyWellStreamCooler");
                }
                return this._DailyWellStreamCooler;
            }
        }
        /// <summary>
        /// There are no comments for WellStreamCooler in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.WellStreamCooler> WellStreamCooler
        {
            get
            {
                if ((this._WellStreamCooler == null))
                {
                    // WellStreamCooler is the non-daily counterpart in the same namespace. Its
                    // query is cached in its own field on first read, so reading one of the pair
                    // never creates the other.
                    this._WellStreamCooler = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.WellStreamCooler>("WellStreamCooler");
                }
                return this._WellStreamCooler;
            }
        }
        /// <summary>
        /// There are no comments for DailyGasCondensateExportSamplerAndExportLine in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine> DailyGasCondensateExportSamplerAndExportLine
        {
            get
            {
                if ((this._DailyGasCondensateExportSamplerAndExportLine == null))
                {
                    // The set name here is long, and because the string is passed straight
                    // through, a single character that differs from the service's name would point
                    // the query at a set that doesn't exist.
                    this._DailyGasCondensateExportSamplerAndExportLine = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine>("DailyGasCondensateExportSamplerAndExportLine");
                }
                return this._DailyGasCondensateExportSamplerAndExportLine;
            }
        }
        /// <summary>
        /// There are no comments for DailyHIPWellHeadParameter in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter> DailyHIPWellHeadParameter
        {
            get
            {
                if ((this._DailyHIPWellHeadParameter == null))
                {
                    // DailyHIPWellHeadParameter is the first of four sets whose types resolve
                    // through the WellHeads branch. For example, it maps to
                    // Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter.
                    this._DailyHIPWellHeadParameter = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter>("DailyHIPWellHeadParameter");
                }
                return this._DailyHIPWellHeadParameter;
            }
        }
        /// <summary>
        /// There are no comments for HIPWellHead in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.HIPWellHead> HIPWellHead
        {
            get
            {
                if ((this._HIPWellHead == null))
                {
                    // HIPWellHead follows the same pattern. Its query is built on the first read
                    // of this property, and the cached object is returned on every later read for
                    // this Container instance.
                    this._HIPWellHead = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.HIPWellHead>("HIPWellHead");
                }
                return this._HIPWellHead;
            }
        }
        /// <summary>
        /// There are no comments for DailyLWPWellHeadParameter in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter> DailyLWPWellHeadParameter
        {
            get
            {
                if ((this._DailyLWPWellHeadParameter == null))
                {
                    // DailyLWPWellHeadParameter mirrors the HIP parameter set above, with its own
                    // entity set name and backing field, so the two are requested at separate URI
                    // segments.
                    this._DailyLWPWellHeadParameter = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter>("DailyLWPWellHeadParameter");
                }
                return this._DailyLWPWellHeadParameter;
            }
        }
        /// <summary>
        /// There are no comments for LWPWellHead in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.LWPWellHead> LWPWellHead
        {
            get
            {
                if ((this._LWPWellHead == null))
                {
                    // LWPWellHead is the last set in this class. Like every other property here,
                    // it calls CreateQuery only while its backing field is still null.
                    this._LWPWellHead = base.CreateQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.LWPWellHead>("LWPWellHead");
                }
                // The returned query is shared by everyone who reads this property on the same
                // context. Callers should build filters on top of it and not expect a fresh root
                // object on each read.
                return this._LWPWellHead;
            }
        }
    }
}
#pragma warning restore 1591
