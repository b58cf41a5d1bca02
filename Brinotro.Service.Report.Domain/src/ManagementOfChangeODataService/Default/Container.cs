/*
 * Gives the rest of the program a typed OData V4 client for a change-management service. The
 * Container context talks JSON to a given service root and exposes six entity sets as lazily
 * created queries. Matching AddTo methods queue inserts for a later SaveChanges on the base
 * context. The client classes sit under the ManagementOfChangeODataService prefix while the server
 * schema uses bare namespaces, so the two resolver methods translate type names in each direction,
 * and the constructor installs them before any request is made. The server model is not fetched at
 * run time: the nested GeneratedEdmModel holds the schema as an embedded EDMX string, parses it
 * once into a shared IEdmModel, and hands it to the context through Format.LoadServiceModel.
 */
namespace ManagementOfChangeODataService.Default {
    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext {
        /// <summary>
        /// Backing field for the ManagementOfChangeRecord property. It stays null until that getter
        /// first runs; after that, every read returns the same query object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord> _ManagementOfChangeRecord;
        /// <summary>
        /// Cache for the SCEElementRecord query, filled on first access. In the embedded model this
        /// entity carries a SCEGroupId that refers by Id to an SCEElementGroupRecord.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord> _SCEElementRecord;
        /// <summary>
        /// Cache for the SCEElementGroupRecord query. It belongs to one Container instance, so two
        /// contexts never share a query object or its tracked results.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord> _SCEElementGroupRecord;
        /// <summary>
        /// Cache for the OperationInstructionRecord query, null until the property getter creates
        /// it with base.CreateQuery.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord> _OperationInstructionRecord;
        /// <summary>
        /// Cache for the YearlyFacilityRecordNumber query. The entity it targets is keyed by Id and
        /// holds a facility, a Year and a CurrentRecordNumber value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber> _YearlyFacilityRecordNumber;
        /// <summary>
        /// Cache for the DefaultApprover query. Its entity carries LineManagers and
        /// ApprovingAuthorities as collections of plain strings rather than entity references.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover> _DefaultApprover;
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Container(global::System.Uri serviceRoot) : 
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4) {
            // The client library calls this delegate when it writes a type name into a request
            // payload. This way client classes are sent under the server's namespace instead of
            // the ManagementOfChangeODataService prefix.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            // The client library calls this delegate when a response names a type, for example in
            // an entity's type annotation, to choose which client class to build.
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // Supplies the embedded model so it is not read from the server's metadata endpoint.
            // The delegate points at GetInstance, so every Container shares the one model parsed
            // by GeneratedEdmModel.
            this.Format.LoadServiceModel = GeneratedEdmModel.GetInstance;
            // UseJson without arguments takes its model from LoadServiceModel, which is why that
            // delegate is assigned on the line above first.
            this.Format.UseJson();
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected global::System.Type ResolveTypeFromName(string typeName) {
            // Each step passes DefaultResolveType a server namespace and the client namespace that
            // mirrors it. For a name in that server namespace it swaps the prefix and looks up the
            // client type; otherwise it returns null and the next pair is tried. Example: a name
            // ending in Domain.CommunicationAndImplementations.CommunicationAndImplementation maps
            // to the class with ManagementOfChangeODataService. in front of the same full name.
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations");
            // The first non-null result is returned at once. Under the shared Domain root, none of
            // the listed server namespaces is a prefix of another, so a name can only be claimed
            // by the pair meant for it.
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers the YearlyFacilityRecordNumber entity. Its ManagementOfChangeFacility
            // property uses the ManagementOfChangeField enum, which resolves through the
            // ManagementOfChanges pair further down.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers the AuthorisationAndApproval complex type. Its ManagerApprovals entries are
            // ManagerApproval values declared in the ManagementOfChanges namespace, so reading one
            // touches two pairs.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers OperationInstructionRecord and its Extra complex type. Also declared here are
            // the OperationInstructionStatus, OperationInstructionCurrentStep and
            // OperationInstructionField enums.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.OperationInstructions", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // The largest server namespace. Besides the ManagementOfChangeRecord entity it holds
            // ManagerApproval, Approver and the enums for status, current step, field, reminder
            // count and approval status. It also holds the likelihood, consequence and risk level
            // enums that RiskEvaluation uses.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers DefaultApprover. Its two collections are of Edm.String, so only the entity
            // itself needs a client type from this pair.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers the Identification complex type and its ReasonForChange, DetailOfChange,
            // CategoriesOfChange and PriorityOfChange enums.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.Identifications", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // RiskEvaluation is the only type declared in this namespace. Its six level properties
            // resolve through the ManagementOfChanges pair, and its Attachments through the
            // Attachments pair.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Endorsement holds only a ManagerApprovals collection, so the entries inside it are
            // resolved by the ManagementOfChanges pair, not this one.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.Endorsements", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Attachment, a FileId Guid plus a FileName, is used by both
            // RiskEvaluation.Attachments and the Extra type of OperationInstructionRecord.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.Attachments", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers both SCEElementRecord and SCEElementGroupRecord. The model links these two in
            // each direction through navigation properties.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.SCEElements", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Extension values appear as a collection on ManagementOfChangeRecord, and each one
            // carries its own ManagerApprovals list.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.Extensions", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Covers the CloseOut complex type and its two-member CloseOutState enum.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.ManagementOfChange.Domain.CloseOuts", "ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // The Default schema declares only the entity container. This pair maps names such as
            // Default.Container onto the client class declared in this namespace.
            resolvedType = this.DefaultResolveType(typeName, "Default", "ManagementOfChangeODataService.Default");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // A name under none of the fourteen server namespaces gets no client type here, and
            // the method returns null instead of throwing.
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected string ResolveNameFromType(global::System.Type clientType) {
            // Namespace is compared with StringComparison.Ordinal, so the match is exact and
            // case-sensitive. A class in a sub-namespace, or one differing only in case, falls
            // through to the FullName return at the end. clientType and its Namespace are read
            // without a null check, so both must be set.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations", global::System.StringComparison.Ordinal)) {
                // This is the inverse of the first step in ResolveTypeFromName. Type.Name carries
                // no namespace, so the full server namespace plus a dot is put in front of it.
                return ("Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations." + clientType.Name);
            }
            // Because each test is exact equality, the order of these checks never changes the
            // result. Only one branch can match a given namespace.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers." + clientType.Name);
            }
            // Serves AuthorisationAndApproval, which the model gives a non-nullable
            // ReportReferenceId Guid alongside its approvals.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals." + clientType.Name);
            }
            // Serves OperationInstructionRecord, Extra and the three operation-instruction enums,
            // since they share one client namespace.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.OperationInstructions." + clientType.Name);
            }
            // Serves ManagementOfChangeRecord and all the shared complex and enum types of the
            // ManagementOfChanges schema, including those used by other schemas.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges." + clientType.Name);
            }
            // Serves DefaultApprover, the only type in its namespace.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers." + clientType.Name);
            }
            // Serves Identification and its four enums. The enum member names are sent unchanged,
            // only the type name gets the prefix.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.Identifications." + clientType.Name);
            }
            // Serves RiskEvaluation, whose level enums live elsewhere, so their names come from
            // the ManagementOfChanges branch instead.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations." + clientType.Name);
            }
            // Serves Endorsement.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.Endorsements." + clientType.Name);
            }
            // Serves Attachment, the shared file reference type.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.Attachments." + clientType.Name);
            }
            // Serves both SCE entity types, since they share one namespace.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.SCEElements." + clientType.Name);
            }
            // Serves Extension.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.Extensions." + clientType.Name);
            }
            // Serves CloseOut and CloseOutState.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.ManagementOfChange.Domain.CloseOuts." + clientType.Name);
            }
            // The client Container lives in ManagementOfChangeODataService.Default, so its name
            // maps to Default.Container. That matches the EntityContainer name in the embedded
            // model.
            if (clientType.Namespace.Equals("ManagementOfChangeODataService.Default", global::System.StringComparison.Ordinal)) {
                return ("Default." + clientType.Name);
            }
            // Any type outside the listed namespaces, such as a System type, keeps its full CLR
            // name with no server prefix applied.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for ManagementOfChangeRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord> ManagementOfChangeRecord {
            // Lazy creation: the first read builds the query and stores it, and later reads return
            // that stored instance. Keeping the value and reading the property again therefore
            // give the same object.
            get {
                if ((this._ManagementOfChangeRecord == null)) {
                    // The string passed to CreateQuery is the entity set name. It must equal an
                    // EntitySet Name in the embedded model's Default container, and it becomes the
                    // path segment under the service root.
                    this._ManagementOfChangeRecord = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord>("ManagementOfChangeRecord");
                }
                // A DataServiceQuery is IQueryable, so LINQ operators applied to the returned
                // object build new queries. The cached one is left unchanged and can be reused as
                // a starting point.
                return this._ManagementOfChangeRecord;
            }
        }
        /// <summary>
        /// There are no comments for SCEElementRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord> SCEElementRecord {
            // Same lazy pattern as ManagementOfChangeRecord. In the model, this set binds its
            // SCEElementGroupRecord navigation property to the SCEElementGroupRecord set.
            get {
                if ((this._SCEElementRecord == null)) {
                    // The embedded model lists xmin under the OptimisticConcurrency annotation for
                    // this entity set.
                    this._SCEElementRecord = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord>("SCEElementRecord");
                }
                return this._SCEElementRecord;
            }
        }
        /// <summary>
        /// There are no comments for SCEElementGroupRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord> SCEElementGroupRecord {
            // Same lazy pattern. The model binds this set's SCEElementRecords navigation property
            // back to the SCEElementRecord set, so the relation can be followed from either side.
            get {
                if ((this._SCEElementGroupRecord == null)) {
                    // Also annotated with xmin for optimistic concurrency in the embedded model.
                    this._SCEElementGroupRecord = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord>("SCEElementGroupRecord");
                }
                return this._SCEElementGroupRecord;
            }
        }
        /// <summary>
        /// There are no comments for OperationInstructionRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord> OperationInstructionRecord {
            // Same lazy pattern. Each OperationInstructionRecord carries several non-nullable
            // DateTimeOffset values for prepared, endorsed, approved, closed and created times.
            get {
                if ((this._OperationInstructionRecord == null)) {
                    // The third set the model annotates with xmin for optimistic concurrency.
                    // ManagementOfChangeRecord, YearlyFacilityRecordNumber and DefaultApprover
                    // also carry an xmin property, but their sets have no such annotation.
                    this._OperationInstructionRecord = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord>("OperationInstructionRecord");
                }
                return this._OperationInstructionRecord;
            }
        }
        /// <summary>
        /// There are no comments for YearlyFacilityRecordNumber in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber> YearlyFacilityRecordNumber {
            // Same lazy pattern. Year and ManagementOfChangeFacility are ordinary properties
            // rather than key parts, so finding one facility's row for one year means filtering on
            // both.
            get {
                if ((this._YearlyFacilityRecordNumber == null)) {
                    // Creates the query for the YearlyFacilityRecordNumber set, whose key in the
                    // model is Id alone.
                    this._YearlyFacilityRecordNumber = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber>("YearlyFacilityRecordNumber");
                }
                return this._YearlyFacilityRecordNumber;
            }
        }
        /// <summary>
        /// There are no comments for DefaultApprover in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover> DefaultApprover {
            // Same lazy pattern for the DefaultApprover set.
            get {
                if ((this._DefaultApprover == null)) {
                    // The set name matches the entity type name, as it does for all six sets in
                    // this context.
                    this._DefaultApprover = base.CreateQuery<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover>("DefaultApprover");
                }
                return this._DefaultApprover;
            }
        }
        /// <summary>
        /// There are no comments for ManagementOfChangeRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToManagementOfChangeRecord(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord managementOfChangeRecord) {
            // AddObject only records the entity as Added in this context's change tracker. No
            // request is sent until the base SaveChanges runs. The set name here must match the
            // one the ManagementOfChangeRecord query uses.
            base.AddObject("ManagementOfChangeRecord", managementOfChangeRecord);
        }
        /// <summary>
        /// There are no comments for SCEElementRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToSCEElementRecord(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord sCEElementRecord) {
            // AddObject rejects an instance the context already tracks, so adding the same object
            // twice throws instead of queueing a second insert. A null argument is rejected as
            // well.
            base.AddObject("SCEElementRecord", sCEElementRecord);
        }
        /// <summary>
        /// There are no comments for SCEElementGroupRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToSCEElementGroupRecord(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord sCEElementGroupRecord) {
            // This call does not link related records. An SCEElementGroupRecord added here and an
            // SCEElementRecord that points to it through SCEGroupId are queued as separate
            // inserts.
            base.AddObject("SCEElementGroupRecord", sCEElementGroupRecord);
        }
        /// <summary>
        /// There are no comments for OperationInstructionRecord in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToOperationInstructionRecord(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord operationInstructionRecord) {
            // Queues an insert into the OperationInstructionRecord set. The payload is JSON
            // because the constructor selected UseJson.
            base.AddObject("OperationInstructionRecord", operationInstructionRecord);
        }
        /// <summary>
        /// There are no comments for YearlyFacilityRecordNumber in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToYearlyFacilityRecordNumber(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber yearlyFacilityRecordNumber) {
            // Queues an insert into the YearlyFacilityRecordNumber set, using the same tracking
            // rules as the other AddTo methods.
            base.AddObject("YearlyFacilityRecordNumber", yearlyFacilityRecordNumber);
        }
        /// <summary>
        /// There are no comments for DefaultApprover in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDefaultApprover(ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover defaultApprover) {
            // Queues an insert into the DefaultApprover set. Its string collections go out as part
            // of the same entity payload.
            base.AddObject("DefaultApprover", defaultApprover);
        }
        /// <summary>
        /// Contains generated model information about types and sets.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private abstract class GeneratedEdmModel {
            /// <summary>
            /// Gets a string that represents the client compiled Edm model.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private const string Edmx = @"<edmx:Edmx Version=""4.0"" xmlns:edmx=""http://docs.oasis-open.org/odata/ns/edmx"">
  <edmx:DataServices>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""ManagementOfChangeRecord"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TitleOfChange"" Type=""Edm.String"" />
        <Property Name=""RecordNumber"" Type=""Edm.String"" />
        <Property Name=""ManualRecordNumber"" Type=""Edm.String"" />
        <Property Name=""HasManualRecordNumber"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ManagementOfChangeField"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeField"" Nullable=""false"" />
        <Property Name=""CreatedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""ManagementOfChangeStatus"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus"" Nullable=""false"" />
        <Property Name=""ManagementOfChangeCurrentStep"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeCurrentStep"" Nullable=""false"" />
        <Property Name=""Identification"" Type=""Brinotro.Service.ManagementOfChange.Domain.Identifications.Identification"" />
        <Property Name=""RiskEvaluation"" Type=""Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations.RiskEvaluation"" />
        <Property Name=""Endorsement"" Type=""Brinotro.Service.ManagementOfChange.Domain.Endorsements.Endorsement"" />
        <Property Name=""AuthorisationAndApproval"" Type=""Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals.AuthorisationAndApproval"" />
        <Property Name=""CommunicationAndImplementation"" Type=""Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations.CommunicationAndImplementation"" />
        <Property Name=""Extensions"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.Extensions.Extension)"" />
        <Property Name=""CloseOut"" Type=""Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOut"" />
        <Property Name=""ManagementOfReminderCount"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfReminderCount"" Nullable=""false"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
      </EntityType>
      <ComplexType Name=""ManagerApproval"">
        <Property Name=""Approver"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.Approver"" />
      </ComplexType>
      <ComplexType Name=""Approver"">
        <Property Name=""Comment"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""Email"" Type=""Edm.String"" />
        <Property Name=""Designation"" Type=""Edm.String"" />
        <Property Name=""Department"" Type=""Edm.String"" />
        <Property Name=""Signature"" Type=""Edm.String"" />
        <Property Name=""ApprovalStatus"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalStatus"" />
        <Property Name=""Date"" Type=""Edm.DateTimeOffset"" />
      </ComplexType>
      <EnumType Name=""ManagementOfChangeField"">
        <Member Name=""HIP"" Value=""0"" />
        <Member Name=""LWP"" Value=""1"" />
        <Member Name=""Others"" Value=""2"" />
      </EnumType>
      <EnumType Name=""ManagementOfChangeStatus"">
        <Member Name=""New"" Value=""0"" />
        <Member Name=""Pending"" Value=""1"" />
        <Member Name=""Extension"" Value=""2"" />
        <Member Name=""ClosedOut"" Value=""3"" />
        <Member Name=""Deleted"" Value=""4"" />
        <Member Name=""Approved"" Value=""5"" />
        <Member Name=""Rejected"" Value=""6"" />
        <Member Name=""PendingForCloseOut"" Value=""7"" />
        <Member Name=""PendingForAuthorityApproval"" Value=""8"" />
        <Member Name=""PendingForLineManagerApproval"" Value=""9"" />
        <Member Name=""Draft"" Value=""10"" />
      </EnumType>
      <EnumType Name=""ManagementOfChangeCurrentStep"">
        <Member Name=""InitialCreation"" Value=""0"" />
        <Member Name=""RiskEvaluation"" Value=""1"" />
        <Member Name=""EndorsementSubmitForApproval"" Value=""2"" />
        <Member Name=""EndorsementPendingForApproval"" Value=""3"" />
        <Member Name=""AuthorisationAndApprovalSubmitForApproval"" Value=""4"" />
        <Member Name=""AuthorisationAndApprovalPendingForApproval"" Value=""5"" />
        <Member Name=""ExtensionSubmitForApproval"" Value=""6"" />
        <Member Name=""ExtensionPendingForApproval"" Value=""7"" />
        <Member Name=""CloseOutSubmitForApproval"" Value=""8"" />
        <Member Name=""CloseoutPendingForApproval"" Value=""9"" />
        <Member Name=""Completed"" Value=""10"" />
      </EnumType>
      <EnumType Name=""LikelihoodLevels"">
        <Member Name=""LikelihoodLevelA"" Value=""0"" />
        <Member Name=""LikelihoodLevelB"" Value=""1"" />
        <Member Name=""LikelihoodLevelC"" Value=""2"" />
        <Member Name=""LikelihoodLevelD"" Value=""3"" />
        <Member Name=""LikelihoodLevelE"" Value=""4"" />
      </EnumType>
      <EnumType Name=""ConsequenceLevels"">
        <Member Name=""ConsequenceLevel1"" Value=""0"" />
        <Member Name=""ConsequenceLevel2"" Value=""1"" />
        <Member Name=""ConsequenceLevel3"" Value=""2"" />
        <Member Name=""ConsequenceLevel4"" Value=""3"" />
        <Member Name=""ConsequenceLevel5"" Value=""4"" />
      </EnumType>
      <EnumType Name=""RiskLevels"">
        <Member Name=""LowRisk"" Value=""0"" />
        <Member Name=""MediumRisk"" Value=""1"" />
        <Member Name=""HighRisk"" Value=""2"" />
        <Member Name=""VeryHighRisk"" Value=""3"" />
      </EnumType>
      <EnumType Name=""ApprovalStatus"">
        <Member Name=""Pending"" Value=""0"" />
        <Member Name=""Approved"" Value=""1"" />
        <Member Name=""Rejected"" Value=""2"" />
      </EnumType>
      <EnumType Name=""ManagementOfReminderCount"">
        <Member Name=""None"" Value=""0"" />
        <Member Name=""FirstReminder"" Value=""1"" />
        <Member Name=""SecondReminder"" Value=""2"" />
        <Member Name=""ThirdReminder"" Value=""3"" />
        <Member Name=""ForthReminder"" Value=""4"" />
        <Member Name=""FifthReminder"" Value=""5"" />
      </EnumType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.SCEElements"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""SCEElementRecord"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SCECode"" Type=""Edm.String"" />
        <Property Name=""SCEName"" Type=""Edm.String"" />
        <Property Name=""SCEGroupId"" Type=""Edm.Int64"" />
        <Property Name=""SCEDescription"" Type=""Edm.String"" />
        <Property Name=""CreatedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
        <NavigationProperty Name=""SCEElementGroupRecord"" Type=""Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord"">
          <ReferentialConstraint Property=""SCEGroupId"" ReferencedProperty=""Id"" />
        </NavigationProperty>
      </EntityType>
      <EntityType Name=""SCEElementGroupRecord"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" Nullable=""false"" />
        <Property Name=""CreatedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
        <NavigationProperty Name=""SCEElementRecords"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord)"" />
      </EntityType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""OperationInstructionRecord"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TitleOfChange"" Type=""Edm.String"" />
        <Property Name=""OperationInstructionNo"" Type=""Edm.String"" />
        <Property Name=""ManualOperationInstructionNo"" Type=""Edm.String"" />
        <Property Name=""HasManualOperationInstructionNo"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""EquipmentTagNumber"" Type=""Edm.String"" />
        <Property Name=""EstimatedDuration"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""EstimatedDurationDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""RevisionNo"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""OperationInstructionStatus"" Type=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionStatus"" Nullable=""false"" />
        <Property Name=""OperationInstructionCurrentStep"" Type=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionCurrentStep"" Nullable=""false"" />
        <Property Name=""OperationInstructionField"" Type=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionField"" Nullable=""false"" />
        <Property Name=""OIContent"" Type=""Edm.String"" />
        <Property Name=""PreparedBy"" Type=""Edm.String"" />
        <Property Name=""PreparerSignature"" Type=""Edm.String"" />
        <Property Name=""PreparedByDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""EndorsedBy"" Type=""Edm.String"" />
        <Property Name=""EndorserSignature"" Type=""Edm.String"" />
        <Property Name=""EndorsedByDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ApprovedBy"" Type=""Edm.String"" />
        <Property Name=""ApproverSignature"" Type=""Edm.String"" />
        <Property Name=""ApprovedByDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ClosedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""Extra"" Type=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.Extra"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
      </EntityType>
      <ComplexType Name=""Extra"">
        <Property Name=""Attachments"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment)"" />
        <Property Name=""ReportReferenceId"" Type=""Edm.Guid"" Nullable=""false"" />
      </ComplexType>
      <EnumType Name=""OperationInstructionStatus"">
        <Member Name=""New"" Value=""0"" />
        <Member Name=""PendingForApproval"" Value=""1"" />
        <Member Name=""Completed"" Value=""2"" />
        <Member Name=""Deleted"" Value=""3"" />
        <Member Name=""Approved"" Value=""4"" />
        <Member Name=""Rejected"" Value=""5"" />
        <Member Name=""Closed"" Value=""6"" />
      </EnumType>
      <EnumType Name=""OperationInstructionCurrentStep"">
        <Member Name=""InitialCreation"" Value=""0"" />
        <Member Name=""EndorsementSubmitForApproval"" Value=""1"" />
        <Member Name=""EndorsementPendingForApproval"" Value=""2"" />
        <Member Name=""ApprovalSubmitForApproval"" Value=""3"" />
        <Member Name=""ApprovalPendingForApproval"" Value=""4"" />
        <Member Name=""Completed"" Value=""5"" />
      </EnumType>
      <EnumType Name=""OperationInstructionField"">
        <Member Name=""HIP"" Value=""0"" />
        <Member Name=""LWP"" Value=""1"" />
        <Member Name=""SK10"" Value=""2"" />
      </EnumType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""YearlyFacilityRecordNumber"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ManagementOfChangeFacility"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeField"" Nullable=""false"" />
        <Property Name=""Year"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""CurrentRecordNumber"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
      </EntityType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""DefaultApprover"">
        <Key>
          <PropertyRef Name=""Id"" />
        </Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""LineManagers"" Type=""Collection(Edm.String)"" />
        <Property Name=""ApprovingAuthorities"" Type=""Collection(Edm.String)"" />
      </EntityType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.Identifications"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""Identification"">
        <Property Name=""DurationOfChange"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""ExpiryDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""DescriptionOfChange"" Type=""Edm.String"" />
        <Property Name=""EquipmentTagNumber"" Type=""Edm.String"" />
        <Property Name=""ReasonForChange"" Type=""Brinotro.Service.ManagementOfChange.Domain.Identifications.ReasonForChange"" Nullable=""false"" />
        <Property Name=""OtherReasonForChange"" Type=""Edm.String"" />
        <Property Name=""DetailOfChange"" Type=""Brinotro.Service.ManagementOfChange.Domain.Identifications.DetailOfChange"" Nullable=""false"" />
        <Property Name=""CategoriesOfChange"" Type=""Brinotro.Service.ManagementOfChange.Domain.Identifications.CategoriesOfChange"" Nullable=""false"" />
        <Property Name=""PriorityOfChange"" Type=""Brinotro.Service.ManagementOfChange.Domain.Identifications.PriorityOfChange"" Nullable=""false"" />
        <Property Name=""SCEAffected"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""SCETagNumber"" Type=""Edm.String"" />
      </ComplexType>
      <EnumType Name=""ReasonForChange"">
        <Member Name=""Deviation"" Value=""0"" />
        <Member Name=""Deferment"" Value=""1"" />
        <Member Name=""Improvement"" Value=""2"" />
        <Member Name=""Deficiency"" Value=""3"" />
        <Member Name=""Decommissioning"" Value=""4"" />
        <Member Name=""Others"" Value=""5"" />
      </EnumType>
      <EnumType Name=""DetailOfChange"">
        <Member Name=""FacilitiesImprovementPlan"" Value=""0"" />
        <Member Name=""OperatingChangeAndNonRoutineOperations"" Value=""1"" />
        <Member Name=""PlantControlAndSafetySystemChange"" Value=""2"" />
      </EnumType>
      <EnumType Name=""CategoriesOfChange"">
        <Member Name=""Permanent"" Value=""0"" />
        <Member Name=""Temporary"" Value=""1"" />
      </EnumType>
      <EnumType Name=""PriorityOfChange"">
        <Member Name=""Normal"" Value=""0"" />
        <Member Name=""Emergency"" Value=""1"" />
      </EnumType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""RiskEvaluation"">
        <Property Name=""InheritRiskLikelihood"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.LikelihoodLevels"" Nullable=""false"" />
        <Property Name=""InheritRiskConsequence"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ConsequenceLevels"" Nullable=""false"" />
        <Property Name=""InheritRiskRiskLevel"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.RiskLevels"" Nullable=""false"" />
        <Property Name=""ResidualRiskLikelihood"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.LikelihoodLevels"" Nullable=""false"" />
        <Property Name=""ResidualRiskConsequence"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ConsequenceLevels"" Nullable=""false"" />
        <Property Name=""ResidualRiskRiskLevel"" Type=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.RiskLevels"" Nullable=""false"" />
        <Property Name=""Attachments"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment)"" />
        <Property Name=""RecommendationAndCountermeasure"" Type=""Edm.String"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.Attachments"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""Attachment"">
        <Property Name=""FileId"" Type=""Edm.Guid"" Nullable=""false"" />
        <Property Name=""FileName"" Type=""Edm.String"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.Endorsements"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""Endorsement"">
        <Property Name=""ManagerApprovals"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval)"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""AuthorisationAndApproval"">
        <Property Name=""ManagerApprovals"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval)"" />
        <Property Name=""ReportReferenceId"" Type=""Edm.Guid"" Nullable=""false"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""CommunicationAndImplementation"">
        <Property Name=""Comments"" Type=""Edm.String"" />
        <Property Name=""PreparedByName"" Type=""Edm.String"" />
        <Property Name=""PreparedBySignature"" Type=""Edm.String"" />
        <Property Name=""PreparedByDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""AgreedByName"" Type=""Edm.String"" />
        <Property Name=""AgreedBySignature"" Type=""Edm.String"" />
        <Property Name=""AgreedByDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.Extensions"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""Extension"">
        <Property Name=""ExtensionNo"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""DurationExtended"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""ReviewDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ApproverNameColection"" Type=""Edm.String"" />
        <Property Name=""ManagerApprovals"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval)"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.ManagementOfChange.Domain.CloseOuts"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <ComplexType Name=""CloseOut"">
        <Property Name=""CloseOutState"" Type=""Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOutState"" Nullable=""false"" />
        <Property Name=""Date"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ManagerApprovals"" Type=""Collection(Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval)"" />
      </ComplexType>
      <EnumType Name=""CloseOutState"">
        <Member Name=""RevertOriginalState"" Value=""0"" />
        <Member Name=""MadePermanentState"" Value=""1"" />
      </EnumType>
    </Schema>
    <Schema Namespace=""Default"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityContainer Name=""Container"">
        <EntitySet Name=""ManagementOfChangeRecord"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord"" />
        <EntitySet Name=""SCEElementRecord"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord"">
          <NavigationPropertyBinding Path=""SCEElementGroupRecord"" Target=""SCEElementGroupRecord"" />
          <Annotation Term=""Org.OData.Core.V1.OptimisticConcurrency"">
            <Collection>
              <PropertyPath>xmin</PropertyPath>
            </Collection>
          </Annotation>
        </EntitySet>
        <EntitySet Name=""SCEElementGroupRecord"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord"">
          <NavigationPropertyBinding Path=""SCEElementRecords"" Target=""SCEElementRecord"" />
          <Annotation Term=""Org.OData.Core.V1.OptimisticConcurrency"">
            <Collection>
              <PropertyPath>xmin</PropertyPath>
            </Collection>
          </Annotation>
        </EntitySet>
        <EntitySet Name=""OperationInstructionRecord"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord"">
          <Annotation Term=""Org.OData.Core.V1.OptimisticConcurrency"">
            <Collection>
              <PropertyPath>xmin</PropertyPath>
            </Collection>
          </Annotation>
        </EntitySet>
        <EntitySet Name=""YearlyFacilityRecordNumber"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber"" />
        <EntitySet Name=""DefaultApprover"" EntityType=""Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover"" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>";
            /// <summary>
            /// Parsed edm model based on the declared Edmx string.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel parsedModel = LoadModelFromString();
            
            /// <summary>
            /// Returns EdmModel for the client to describe what types and sets are present on server.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance() {
                // parsedModel is a static field set by its initializer, so LoadModelFromString
                // runs once per process, before the first read here. Every Container then shares
                // the same IEdmModel. If parsing fails, the exception arrives wrapped in a
                // TypeInitializationException, and every later call fails the same way.
                return GeneratedEdmModel.parsedModel;
            }
            
            /// <summary>
            /// Reads CSDL from EDMX string.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString() {
                // The reader wraps the embedded Edmx constant, so building the model needs no
                // network access and no file.
                global::System.Xml.XmlReader reader = CreateXmlReader(GeneratedEdmModel.Edmx);
                // The try block guarantees the reader is disposed whether parsing succeeds, fails
                // validation or throws.
                try {
                    global::System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel model;
                    // bypassValidation is false, so the model is both read and validated. TryParse
                    // reports failure through its return value and the errors sequence rather than
                    // by throwing.
                    if ((global::Microsoft.OData.Edm.Csdl.CsdlReader.TryParse(reader, /*bypassValidation*/ false, out model, out errors) == false)) {
                        System.Text.StringBuilder errorString = new System.Text.StringBuilder();
                        // Messages are joined with a trailing separator. For example, two errors A
                        // and B give "A; B; ".
                        foreach (Microsoft.OData.Edm.Validation.EdmError error in errors)
                        {
                            errorString.Append(error.ErrorMessage);
                            errorString.Append("; ");
                        }
                        // Throwing here runs inside the static field initializer, so a malformed
                        // schema fails the first GetInstance call instead of yielding a partial
                        // model.
                        throw new global::System.InvalidOperationException(errorString.ToString());
                    }
                    // This return is reached only when TryParse succeeded; the finally block still
                    // disposes the reader on this path.
                    return model;
                }
                finally {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
            }
            
            /// <summary>
            /// Create the XmlReader for the Edmx string.
            /// </summary>
            /// <param name="edmxToParse">The string to create the XmlReader from.</param>
            /// <returns>The created XmlReader.</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse) {
                // Wraps the string in a StringReader and uses default XmlReaderSettings. The
                // caller owns the returned reader and disposes it in its finally block.
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
