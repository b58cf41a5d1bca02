namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class AcceptedWellTestValidationSingle : Microsoft.OData.Client.DataServiceQuerySingle<AcceptedWellTestValidation>
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private WellTestValidationSingle _WellTestValidation;

        public AcceptedWellTestValidationSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }

        public AcceptedWellTestValidationSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }

        public AcceptedWellTestValidationSingle(Microsoft.OData.Client.DataServiceQuerySingle<AcceptedWellTestValidation> query)
        : base(query)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidationSingle WellTestValidation
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._WellTestValidation == null))
                {
                    this._WellTestValidation = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidationSingle(this.Context, this.GetPath("WellTestValidation"));
                }
                return this._WellTestValidation;
            }
        }
    }
}
