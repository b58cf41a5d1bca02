using System.Linq;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// There are no comments for CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    public class CombinedDailyReport : Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Create a new CombinedDailyReport object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="revision">Initial value of Revision.</param>
        /// <param name="lastUpdatedDateTime">Initial value of LastUpdatedDateTime.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static CombinedDailyReport CreateCombinedDailyReport(long ID, System.DateTimeOffset date, int revision, System.DateTimeOffset lastUpdatedDateTime, CombinedDailyReportStatus status, long xmin)
        {
            CombinedDailyReport combinedDailyReport = new CombinedDailyReport();
            combinedDailyReport.Id = ID;
            combinedDailyReport.Date = date;
            combinedDailyReport.Revision = revision;
            combinedDailyReport.LastUpdatedDateTime = lastUpdatedDateTime;
            combinedDailyReport.Status = status;
            combinedDailyReport.xmin = xmin;
            return combinedDailyReport;
        }
        #region Primitive Properties

        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;

        /// <summary>
        /// There are no comments for Approvals in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval> Approvals
        {
            get
            {
                return this._Approvals;
            }
            set
            {
                this._Approvals = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval> _Approvals = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval>();

        /// <summary>
        /// There are no comments for LastApproval in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval LastApproval
        {
            get
            {
                return this._LastApproval;
            }
            set
            {
                this._LastApproval = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval _LastApproval;

        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _Date;

        /// <summary>
        /// There are no comments for Property User in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string User
        {
            get
            {
                return this._User;
            }
            set
            {
                this._User = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _User;

        /// <summary>
        /// There are no comments for Property Revision in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private int _Revision;

        /// <summary>
        /// There are no comments for Property LastUpdatedDateTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset LastUpdatedDateTime
        {
            get
            {
                return this._LastUpdatedDateTime;
            }
            set
            {
                this._LastUpdatedDateTime = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _LastUpdatedDateTime;

        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CombinedDailyReportStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CombinedDailyReportStatus _Status;

        /// <summary>
        /// There are no comments for Property Remark in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Remark;

        /// <summary>
        /// There are no comments for Property xmin in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin
        {
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;

        /// <summary>
        /// There are no comments for HIPAndLWPSummaryNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> HIPAndLWPSummaryNotes
        {
            get
            {
                return this._HIPAndLWPSummaryNotes;
            }
            set
            {
                this._HIPAndLWPSummaryNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _HIPAndLWPSummaryNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for FPSOHelangSummaryNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> FPSOHelangSummaryNotes
        {
            get
            {
                return this._FPSOHelangSummaryNotes;
            }
            set
            {
                this._FPSOHelangSummaryNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _FPSOHelangSummaryNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for HealthSafetyEnvironmentNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> HealthSafetyEnvironmentNotes
        {
            get
            {
                return this._HealthSafetyEnvironmentNotes;
            }
            set
            {
                this._HealthSafetyEnvironmentNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _HealthSafetyEnvironmentNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LifeBoatNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LifeBoatNotes
        {
            get
            {
                return this._LifeBoatNotes;
            }
            set
            {
                this._LifeBoatNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LifeBoatNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LongTermOverridesInhibitsOnAlarmTripNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LongTermOverridesInhibitsOnAlarmTripNotes
        {
            get
            {
                return this._LongTermOverridesInhibitsOnAlarmTripNotes;
            }
            set
            {
                this._LongTermOverridesInhibitsOnAlarmTripNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LongTermOverridesInhibitsOnAlarmTripNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for OperatingChangeNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> OperatingChangeNotes
        {
            get
            {
                return this._OperatingChangeNotes;
            }
            set
            {
                this._OperatingChangeNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _OperatingChangeNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LossOfPrimaryContainmentIncidentNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LossOfPrimaryContainmentIncidentNotes
        {
            get
            {
                return this._LossOfPrimaryContainmentIncidentNotes;
            }
            set
            {
                this._LossOfPrimaryContainmentIncidentNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LossOfPrimaryContainmentIncidentNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for SandDisposalDesanderNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> SandDisposalDesanderNotes
        {
            get
            {
                return this._SandDisposalDesanderNotes;
            }
            set
            {
                this._SandDisposalDesanderNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _SandDisposalDesanderNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for CiNalcoNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> CiNalcoNotes
        {
            get
            {
                return this._CiNalcoNotes;
            }
            set
            {
                this._CiNalcoNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _CiNalcoNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for InowacInjectionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> InowacInjectionNotes
        {
            get
            {
                return this._InowacInjectionNotes;
            }
            set
            {
                this._InowacInjectionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _InowacInjectionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for CommunicationSystemNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> CommunicationSystemNotes
        {
            get
            {
                return this._CommunicationSystemNotes;
            }
            set
            {
                this._CommunicationSystemNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _CommunicationSystemNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LWPActivityNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LWPActivityNotes
        {
            get
            {
                return this._LWPActivityNotes;
            }
            set
            {
                this._LWPActivityNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LWPActivityNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for VendorActivityNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> VendorActivityNotes
        {
            get
            {
                return this._VendorActivityNotes;
            }
            set
            {
                this._VendorActivityNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _VendorActivityNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for UtilityNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> UtilityNotes
        {
            get
            {
                return this._UtilityNotes;
            }
            set
            {
                this._UtilityNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _UtilityNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for WaterTankNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> WaterTankNotes
        {
            get
            {
                return this._WaterTankNotes;
            }
            set
            {
                this._WaterTankNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _WaterTankNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for NitrogenGeneratorNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> NitrogenGeneratorNotes
        {
            get
            {
                return this._NitrogenGeneratorNotes;
            }
            set
            {
                this._NitrogenGeneratorNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _NitrogenGeneratorNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for MaximoWorkOrderNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> MaximoWorkOrderNotes
        {
            get
            {
                return this._MaximoWorkOrderNotes;
            }
            set
            {
                this._MaximoWorkOrderNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _MaximoWorkOrderNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for AnalysisResultNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> AnalysisResultNotes
        {
            get
            {
                return this._AnalysisResultNotes;
            }
            set
            {
                this._AnalysisResultNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _AnalysisResultNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for CoolingMediumSystemNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> CoolingMediumSystemNotes
        {
            get
            {
                return this._CoolingMediumSystemNotes;
            }
            set
            {
                this._CoolingMediumSystemNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _CoolingMediumSystemNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LogisticNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LogisticNotes
        {
            get
            {
                return this._LogisticNotes;
            }
            set
            {
                this._LogisticNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LogisticNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for GlycolPumpNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> GlycolPumpNotes
        {
            get
            {
                return this._GlycolPumpNotes;
            }
            set
            {
                this._GlycolPumpNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _GlycolPumpNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for GlycolTrainNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> GlycolTrainNotes
        {
            get
            {
                return this._GlycolTrainNotes;
            }
            set
            {
                this._GlycolTrainNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _GlycolTrainNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for GlycolStockNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> GlycolStockNotes
        {
            get
            {
                return this._GlycolStockNotes;
            }
            set
            {
                this._GlycolStockNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _GlycolStockNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for KawasakiExportCompressorNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> KawasakiExportCompressorNotes
        {
            get
            {
                return this._KawasakiExportCompressorNotes;
            }
            set
            {
                this._KawasakiExportCompressorNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _KawasakiExportCompressorNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for RollsRoyceRB211EngineNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> RollsRoyceRB211EngineNotes
        {
            get
            {
                return this._RollsRoyceRB211EngineNotes;
            }
            set
            {
                this._RollsRoyceRB211EngineNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _RollsRoyceRB211EngineNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for HIPWellHeadParameterNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> HIPWellHeadParameterNotes
        {
            get
            {
                return this._HIPWellHeadParameterNotes;
            }
            set
            {
                this._HIPWellHeadParameterNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _HIPWellHeadParameterNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for LWPWellHeadParameterNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> LWPWellHeadParameterNotes
        {
            get
            {
                return this._LWPWellHeadParameterNotes;
            }
            set
            {
                this._LWPWellHeadParameterNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _LWPWellHeadParameterNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for GasCondensateExportSamplerAndExportLineNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> GasCondensateExportSamplerAndExportLineNotes
        {
            get
            {
                return this._GasCondensateExportSamplerAndExportLineNotes;
            }
            set
            {
                this._GasCondensateExportSamplerAndExportLineNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _GasCondensateExportSamplerAndExportLineNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for WellHeadAndSeparationSystemNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> WellHeadAndSeparationSystemNotes
        {
            get
            {
                return this._WellHeadAndSeparationSystemNotes;
            }
            set
            {
                this._WellHeadAndSeparationSystemNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _WellHeadAndSeparationSystemNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for WellStreamCoolerNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> WellStreamCoolerNotes
        {
            get
            {
                return this._WellStreamCoolerNotes;
            }
            set
            {
                this._WellStreamCoolerNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _WellStreamCoolerNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for SK10ProductionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> SK10ProductionNotes
        {
            get
            {
                return this._SK10ProductionNotes;
            }
            set
            {
                this._SK10ProductionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _SK10ProductionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for HIPProductionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> HIPProductionNotes
        {
            get
            {
                return this._HIPProductionNotes;
            }
            set
            {
                this._HIPProductionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _HIPProductionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for FPSOHelangProductionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> FPSOHelangProductionNotes
        {
            get
            {
                return this._FPSOHelangProductionNotes;
            }
            set
            {
                this._FPSOHelangProductionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _FPSOHelangProductionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for MajorEquipmentStatusNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> MajorEquipmentStatusNotes
        {
            get
            {
                return this._MajorEquipmentStatusNotes;
            }
            set
            {
                this._MajorEquipmentStatusNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _MajorEquipmentStatusNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for DieselNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> DieselNotes
        {
            get
            {
                return this._DieselNotes;
            }
            set
            {
                this._DieselNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _DieselNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for ProducedWaterTreatmentSystemNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> ProducedWaterTreatmentSystemNotes
        {
            get
            {
                return this._ProducedWaterTreatmentSystemNotes;
            }
            set
            {
                this._ProducedWaterTreatmentSystemNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _ProducedWaterTreatmentSystemNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for DeOilerInjectionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> DeOilerInjectionNotes
        {
            get
            {
                return this._DeOilerInjectionNotes;
            }
            set
            {
                this._DeOilerInjectionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _DeOilerInjectionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();

        /// <summary>
        /// There are no comments for PowerGenerationAndDistributionNotes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<SectionNote> PowerGenerationAndDistributionNotes
        {
            get
            {
                return this._PowerGenerationAndDistributionNotes;
            }
            set
            {
                this._PowerGenerationAndDistributionNotes = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<SectionNote> _PowerGenerationAndDistributionNotes = new System.Collections.ObjectModel.Collection<SectionNote>();
        #endregion
        #region Navigation Properties

        /// <summary>
        /// There are no comments for DailyHealthSafetyEnvironment in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyHealthSafetyEnvironment DailyHealthSafetyEnvironment
        {
            get
            {
                return this._DailyHealthSafetyEnvironment;
            }
            set
            {
                this._DailyHealthSafetyEnvironment = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyHealthSafetyEnvironment _DailyHealthSafetyEnvironment;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLifeBoat> DailyLifeBoats
        {
            get
            {
                return this._DailyLifeBoats;
            }
            set
            {
                this._DailyLifeBoats = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLifeBoat> _DailyLifeBoats = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLifeBoat>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip> DailyLongTermOverridesInhibitsOnAlarmTrips
        {
            get
            {
                return this._DailyLongTermOverridesInhibitsOnAlarmTrips;
            }
            set
            {
                this._DailyLongTermOverridesInhibitsOnAlarmTrips = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip> _DailyLongTermOverridesInhibitsOnAlarmTrips = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange> DailyOperatingChanges
        {
            get
            {
                return this._DailyOperatingChanges;
            }
            set
            {
                this._DailyOperatingChanges = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange> _DailyOperatingChanges = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange>();

        /// <summary>
        /// There are no comments for DailyLossOfPrimaryContainmentIncident in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLossOfPrimaryContainmentIncident DailyLossOfPrimaryContainmentIncident
        {
            get
            {
                return this._DailyLossOfPrimaryContainmentIncident;
            }
            set
            {
                this._DailyLossOfPrimaryContainmentIncident = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLossOfPrimaryContainmentIncident _DailyLossOfPrimaryContainmentIncident;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyHIPAndLWPSummary> DailyHIPAndLWPSummarys
        {
            get
            {
                return this._DailyHIPAndLWPSummarys;
            }
            set
            {
                this._DailyHIPAndLWPSummarys = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyHIPAndLWPSummary> _DailyHIPAndLWPSummarys = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyHIPAndLWPSummary>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyFPSOHelangSummary> DailyFPSOHelangSummarys
        {
            get
            {
                return this._DailyFPSOHelangSummarys;
            }
            set
            {
                this._DailyFPSOHelangSummarys = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyFPSOHelangSummary> _DailyFPSOHelangSummarys = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyFPSOHelangSummary>();

        /// <summary>
        /// There are no comments for DailySandDisposalDesander in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.DailySandDisposalDesander DailySandDisposalDesander
        {
            get
            {
                return this._DailySandDisposalDesander;
            }
            set
            {
                this._DailySandDisposalDesander = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.DailySandDisposalDesander _DailySandDisposalDesander;

        /// <summary>
        /// There are no comments for DailyCiNalco in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyCiNalco DailyCiNalco
        {
            get
            {
                return this._DailyCiNalco;
            }
            set
            {
                this._DailyCiNalco = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyCiNalco _DailyCiNalco;

        /// <summary>
        /// There are no comments for DailyInowacInjection in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyInowacInjection DailyInowacInjection
        {
            get
            {
                return this._DailyInowacInjection;
            }
            set
            {
                this._DailyInowacInjection = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyInowacInjection _DailyInowacInjection;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems.DailyCommunicationSystem> DailyCommunicationSystems
        {
            get
            {
                return this._DailyCommunicationSystems;
            }
            set
            {
                this._DailyCommunicationSystems = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems.DailyCommunicationSystem> _DailyCommunicationSystems = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems.DailyCommunicationSystem>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities.DailyLWPActivity> DailyLWPActivitys
        {
            get
            {
                return this._DailyLWPActivitys;
            }
            set
            {
                this._DailyLWPActivitys = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities.DailyLWPActivity> _DailyLWPActivitys = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities.DailyLWPActivity>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.DailyVendorActivity> DailyVendorActivitys
        {
            get
            {
                return this._DailyVendorActivitys;
            }
            set
            {
                this._DailyVendorActivitys = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.DailyVendorActivity> _DailyVendorActivitys = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.DailyVendorActivity>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyUtility> DailyUtilitys
        {
            get
            {
                return this._DailyUtilitys;
            }
            set
            {
                this._DailyUtilitys = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyUtility> _DailyUtilitys = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyUtility>();

        /// <summary>
        /// There are no comments for DailyWaterTank in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyWaterTank DailyWaterTank
        {
            get
            {
                return this._DailyWaterTank;
            }
            set
            {
                this._DailyWaterTank = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyWaterTank _DailyWaterTank;

        /// <summary>
        /// There are no comments for DailyNitrogenGenerator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyNitrogenGenerator DailyNitrogenGenerator
        {
            get
            {
                return this._DailyNitrogenGenerator;
            }
            set
            {
                this._DailyNitrogenGenerator = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyNitrogenGenerator _DailyNitrogenGenerator;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder> DailyMaximoWorkOrders
        {
            get
            {
                return this._DailyMaximoWorkOrders;
            }
            set
            {
                this._DailyMaximoWorkOrders = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder> _DailyMaximoWorkOrders = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder>();

        /// <summary>
        /// There are no comments for DailyAnalysisResult in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyAnalysisResult DailyAnalysisResult
        {
            get
            {
                return this._DailyAnalysisResult;
            }
            set
            {
                this._DailyAnalysisResult = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyAnalysisResult _DailyAnalysisResult;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyCoolingMediumSystem> DailyCoolingMediumSystems
        {
            get
            {
                return this._DailyCoolingMediumSystems;
            }
            set
            {
                this._DailyCoolingMediumSystems = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyCoolingMediumSystem> _DailyCoolingMediumSystems = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyCoolingMediumSystem>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics.DailyLogistic> DailyLogistics
        {
            get
            {
                return this._DailyLogistics;
            }
            set
            {
                this._DailyLogistics = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics.DailyLogistic> _DailyLogistics = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics.DailyLogistic>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolPump> DailyGlycolPumps
        {
            get
            {
                return this._DailyGlycolPumps;
            }
            set
            {
                this._DailyGlycolPumps = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolPump> _DailyGlycolPumps = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolPump>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolTrain> DailyGlycolTrains
        {
            get
            {
                return this._DailyGlycolTrains;
            }
            set
            {
                this._DailyGlycolTrains = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolTrain> _DailyGlycolTrains = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolTrain>();

        /// <summary>
        /// There are no comments for DailyGlycolStock in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolStock DailyGlycolStock
        {
            get
            {
                return this._DailyGlycolStock;
            }
            set
            {
                this._DailyGlycolStock = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems.DailyGlycolStock _DailyGlycolStock;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor> DailyKawasakiExportCompressors
        {
            get
            {
                return this._DailyKawasakiExportCompressors;
            }
            set
            {
                this._DailyKawasakiExportCompressors = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor> _DailyKawasakiExportCompressors = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines
        {
            get
            {
                return this._DailyRollsRoyceRB211Engines;
            }
            set
            {
                this._DailyRollsRoyceRB211Engines = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine> _DailyRollsRoyceRB211Engines = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings
        {
            get
            {
                return this._DailyRollsRoyceRB211EngineAdditionalParamMonitorings;
            }
            set
            {
                this._DailyRollsRoyceRB211EngineAdditionalParamMonitorings = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring> _DailyRollsRoyceRB211EngineAdditionalParamMonitorings = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter> DailyHIPWellHeadParameters
        {
            get
            {
                return this._DailyHIPWellHeadParameters;
            }
            set
            {
                this._DailyHIPWellHeadParameters = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter> _DailyHIPWellHeadParameters = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyHIPWellHeadParameter>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter> DailyLWPWellHeadParameters
        {
            get
            {
                return this._DailyLWPWellHeadParameters;
            }
            set
            {
                this._DailyLWPWellHeadParameters = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter> _DailyLWPWellHeadParameters = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter>();

        /// <summary>
        /// There are no comments for DailyGasCondensateExportSamplerAndExportLine in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine DailyGasCondensateExportSamplerAndExportLine
        {
            get
            {
                return this._DailyGasCondensateExportSamplerAndExportLine;
            }
            set
            {
                this._DailyGasCondensateExportSamplerAndExportLine = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine _DailyGasCondensateExportSamplerAndExportLine;

        /// <summary>
        /// There are no comments for DailyWellHeadAndSeparationSystem in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellHeadAndSeparationSystem DailyWellHeadAndSeparationSystem
        {
            get
            {
                return this._DailyWellHeadAndSeparationSystem;
            }
            set
            {
                this._DailyWellHeadAndSeparationSystem = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellHeadAndSeparationSystem _DailyWellHeadAndSeparationSystem;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler> DailyWellStreamCoolers
        {
            get
            {
                return this._DailyWellStreamCoolers;
            }
            set
            {
                this._DailyWellStreamCoolers = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler> _DailyWellStreamCoolers = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler>();

        /// <summary>
        /// There are no comments for DailySK10Production in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailySK10Production DailySK10Production
        {
            get
            {
                return this._DailySK10Production;
            }
            set
            {
                this._DailySK10Production = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailySK10Production _DailySK10Production;

        /// <summary>
        /// There are no comments for DailyHIPProduction in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyHIPProduction DailyHIPProduction
        {
            get
            {
                return this._DailyHIPProduction;
            }
            set
            {
                this._DailyHIPProduction = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyHIPProduction _DailyHIPProduction;

        /// <summary>
        /// There are no comments for DailyFPSOHelangProduction in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction DailyFPSOHelangProduction
        {
            get
            {
                return this._DailyFPSOHelangProduction;
            }
            set
            {
                this._DailyFPSOHelangProduction = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction _DailyFPSOHelangProduction;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses
        {
            get
            {
                return this._DailyMajorEquipmentStatuses;
            }
            set
            {
                this._DailyMajorEquipmentStatuses = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyMajorEquipmentStatus> _DailyMajorEquipmentStatuses = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyMajorEquipmentStatus>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyDiesel DailyDiesel
        {
            get
            {
                return this._DailyDiesel;
            }
            set
            {
                this._DailyDiesel = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyDiesel _DailyDiesel;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem> DailyProducedWaterTreatmentSystems
        {
            get
            {
                return this._DailyProducedWaterTreatmentSystems;
            }
            set
            {
                this._DailyProducedWaterTreatmentSystems = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem> _DailyProducedWaterTreatmentSystems = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem>();

        /// <summary>
        /// There are no comments for DailyDeOilerInjection in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyDeOilerInjection DailyDeOilerInjection
        {
            get
            {
                return this._DailyDeOilerInjection;
            }
            set
            {
                this._DailyDeOilerInjection = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyDeOilerInjection _DailyDeOilerInjection;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistributions
        {
            get
            {
                return this._DailyPowerGenerationAndDistributions;
            }
            set
            {
                this._DailyPowerGenerationAndDistributions = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution> _DailyPowerGenerationAndDistributions = new System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution>();
        #endregion

        [Microsoft.OData.Client.IgnoreClientPropertyAttribute()]
        public System.DateTime DateUI { get; set; }

        [Microsoft.OData.Client.IgnoreClientPropertyAttribute()]
        public string MaximoOrderPeriod
        {
            get { return DailyMaximoWorkOrders.Select(x => x.Period).FirstOrDefault(); }
        }

        public System.Collections.ObjectModel.Collection<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor> DailyKawasakiExportCompressors2 { get; set; }
    }
}
