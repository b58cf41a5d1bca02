namespace CentralizedDatabaseSystemODataService.Default
{
	/// <summary>
	/// There are no comments for Container in the schema.
	/// </summary>
	public partial class Container : Microsoft.OData.Client.DataServiceContext
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule> DailyGasProductionDeliverySchedule
		{
			get
			{
				if ((this._DailyGasProductionDeliverySchedule== null))
				{
					this._DailyGasProductionDeliverySchedule = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule>("DailyGasProductionDeliverySchedule");
				}
				return this._DailyGasProductionDeliverySchedule;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.MonthlyGasProductionDeliverySchedule> MonthlyGasProductionDeliverySchedule
		{
			get
			{
				if ((this._MonthlyGasProductionDeliverySchedule== null))
				{
					this._MonthlyGasProductionDeliverySchedule = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.MonthlyGasProductionDeliverySchedule>("MonthlyGasProductionDeliverySchedule");
				}
				return this._MonthlyGasProductionDeliverySchedule;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport> CombinedDailyReport
		{
			get
			{
				if ((this._CombinedDailyReport== null))
				{
					this._CombinedDailyReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport>("CombinedDailyReport");
				}
				return this._CombinedDailyReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport> PEReport
		{
			get
			{
				if ((this._PEReport== null))
				{
					this._PEReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport>("PEReport");
				}
				return this._PEReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction> MonthlyReservoirProduction
		{
			get
			{
				if ((this._MonthlyReservoirProduction== null))
				{
					this._MonthlyReservoirProduction = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction>("MonthlyReservoirProduction");
				}
				return this._MonthlyReservoirProduction;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasDefermentDetail> GasDefermentDetail
		{
			get
			{
				if ((this._GasDefermentDetail== null))
				{
					this._GasDefermentDetail = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasDefermentDetail>("GasDefermentDetail");
				}
				return this._GasDefermentDetail;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilDefermentDetail> OilDefermentDetail
		{
			get
			{
				if ((this._OilDefermentDetail== null))
				{
					this._OilDefermentDetail = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilDefermentDetail>("OilDefermentDetail");
				}
				return this._OilDefermentDetail;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10OilTemplateReport> SK10OilTemplateReport
		{
			get
			{
				if ((this._SK10OilTemplateReport== null))
				{
					this._SK10OilTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10OilTemplateReport>("SK10OilTemplateReport");
				}
				return this._SK10OilTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10GasTemplateReport> SK10GasTemplateReport
		{
			get
			{
				if ((this._SK10GasTemplateReport== null))
				{
					this._SK10GasTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10GasTemplateReport>("SK10GasTemplateReport");
				}
				return this._SK10GasTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangGasTemplateReport> HelangGasTemplateReport
		{
			get
			{
				if ((this._HelangGasTemplateReport== null))
				{
					this._HelangGasTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangGasTemplateReport>("HelangGasTemplateReport");
				}
				return this._HelangGasTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangOilTemplateReport> HelangOilTemplateReport
		{
			get
			{
				if ((this._HelangOilTemplateReport== null))
				{
					this._HelangOilTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangOilTemplateReport>("HelangOilTemplateReport");
				}
				return this._HelangOilTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.LayangGasTemplateReport> LayangGasTemplateReport
		{
			get
			{
				if ((this._LayangGasTemplateReport== null))
				{
					this._LayangGasTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.LayangGasTemplateReport>("LayangGasTemplateReport");
				}
				return this._LayangGasTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.LayangOilTemplateReport> LayangOilTemplateReport
		{
			get
			{
				if ((this._LayangOilTemplateReport== null))
				{
					this._LayangOilTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.LayangOilTemplateReport>("LayangOilTemplateReport");
				}
				return this._LayangOilTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.BerylGasTemplateReport> BerylGasTemplateReport
		{
			get
			{
				if ((this._BerylGasTemplateReport== null))
				{
					this._BerylGasTemplateReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.BerylGasTemplateReport>("BerylGasTemplateReport");
				}
				return this._BerylGasTemplateReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.DailyAvailabilityAndReliability> DailyAvailabilityAndReliability
		{
			get
			{
				if ((this._DailyAvailabilityAndReliability== null))
				{
					this._DailyAvailabilityAndReliability = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.DailyAvailabilityAndReliability>("DailyAvailabilityAndReliability");
				}
				return this._DailyAvailabilityAndReliability;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyHIPAvailabilityAndReliabilityCalculation> MonthlyHIPAvailabilityAndReliabilityCalculation
		{
			get
			{
				if ((this._MonthlyHIPAvailabilityAndReliabilityCalculation== null))
				{
					this._MonthlyHIPAvailabilityAndReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyHIPAvailabilityAndReliabilityCalculation>("MonthlyHIPAvailabilityAndReliabilityCalculation");
				}
				return this._MonthlyHIPAvailabilityAndReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyLayangAvailabilityAndReliabilityCalculation> MonthlyLayangAvailabilityAndReliabilityCalculation
		{
			get
			{
				if ((this._MonthlyLayangAvailabilityAndReliabilityCalculation== null))
				{
					this._MonthlyLayangAvailabilityAndReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyLayangAvailabilityAndReliabilityCalculation>("MonthlyLayangAvailabilityAndReliabilityCalculation");
				}
				return this._MonthlyLayangAvailabilityAndReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyFPSOAvailabilityAndReliabilityCalculation> MonthlyFPSOAvailabilityAndReliabilityCalculation
		{
			get
			{
				if ((this._MonthlyFPSOAvailabilityAndReliabilityCalculation== null))
				{
					this._MonthlyFPSOAvailabilityAndReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyFPSOAvailabilityAndReliabilityCalculation>("MonthlyFPSOAvailabilityAndReliabilityCalculation");
				}
				return this._MonthlyFPSOAvailabilityAndReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAverageAvailabilityCalculation> YearlyAverageAvailabilityCalculation
		{
			get
			{
				if ((this._YearlyAverageAvailabilityCalculation== null))
				{
					this._YearlyAverageAvailabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAverageAvailabilityCalculation>("YearlyAverageAvailabilityCalculation");
				}
				return this._YearlyAverageAvailabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAverageReliabilityCalculation> YearlyAverageReliabilityCalculation
		{
			get
			{
				if ((this._YearlyAverageReliabilityCalculation== null))
				{
					this._YearlyAverageReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAverageReliabilityCalculation>("YearlyAverageReliabilityCalculation");
				}
				return this._YearlyAverageReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyTargetCalculation> YearlyTargetCalculation
		{
			get
			{
				if ((this._YearlyTargetCalculation== null))
				{
					this._YearlyTargetCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyTargetCalculation>("YearlyTargetCalculation");
				}
				return this._YearlyTargetCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyHIPAvailabilityCalculation> YearlyHIPAvailabilityCalculation
		{
			get
			{
				if ((this._YearlyHIPAvailabilityCalculation== null))
				{
					this._YearlyHIPAvailabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyHIPAvailabilityCalculation>("YearlyHIPAvailabilityCalculation");
				}
				return this._YearlyHIPAvailabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyHIPReliabilityCalculation> YearlyHIPReliabilityCalculation
		{
			get
			{
				if ((this._YearlyHIPReliabilityCalculation== null))
				{
					this._YearlyHIPReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyHIPReliabilityCalculation>("YearlyHIPReliabilityCalculation");
				}
				return this._YearlyHIPReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyFPSOAvailabilityCalculation> YearlyFPSOAvailabilityCalculation
		{
			get
			{
				if ((this._YearlyFPSOAvailabilityCalculation== null))
				{
					this._YearlyFPSOAvailabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyFPSOAvailabilityCalculation>("YearlyFPSOAvailabilityCalculation");
				}
				return this._YearlyFPSOAvailabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyFPSOReliabilityCalculation> YearlyFPSOReliabilityCalculation
		{
			get
			{
				if ((this._YearlyFPSOReliabilityCalculation== null))
				{
					this._YearlyFPSOReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyFPSOReliabilityCalculation>("YearlyFPSOReliabilityCalculation");
				}
				return this._YearlyFPSOReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyLayangAvailabilityCalculation> YearlyLayangAvailabilityCalculation
		{
			get
			{
				if ((this._YearlyLayangAvailabilityCalculation== null))
				{
					this._YearlyLayangAvailabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyLayangAvailabilityCalculation>("YearlyLayangAvailabilityCalculation");
				}
				return this._YearlyLayangAvailabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyLayangReliabilityCalculation> YearlyLayangReliabilityCalculation
		{
			get
			{
				if ((this._YearlyLayangReliabilityCalculation== null))
				{
					this._YearlyLayangReliabilityCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyLayangReliabilityCalculation>("YearlyLayangReliabilityCalculation");
				}
				return this._YearlyLayangReliabilityCalculation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReport> DailyProductionOperationsReport
		{
			get
			{
				if ((this._DailyProductionOperationsReport== null))
				{
					this._DailyProductionOperationsReport = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReport>("DailyProductionOperationsReport");
				}
				return this._DailyProductionOperationsReport;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReportRecipient> DailyProductionOperationsReportRecipient
		{
			get
			{
				if ((this._DailyProductionOperationsReportRecipient== null))
				{
					this._DailyProductionOperationsReportRecipient = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReportRecipient>("DailyProductionOperationsReportRecipient");
				}
				return this._DailyProductionOperationsReportRecipient;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation> WellTestValidation
		{
			get
			{
				if ((this._WellTestValidation== null))
				{
					this._WellTestValidation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation>("WellTestValidation");
				}
				return this._WellTestValidation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation> AcceptedWellTestValidation
		{
			get
			{
				if ((this._AcceptedWellTestValidation== null))
				{
					this._AcceptedWellTestValidation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation>("AcceptedWellTestValidation");
				}
				return this._AcceptedWellTestValidation;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyRawWellTest> DailyRawWellTest
		{
			get
			{
				if ((this._DailyRawWellTest== null))
				{
					this._DailyRawWellTest = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyRawWellTest>("DailyRawWellTest");
				}
				return this._DailyRawWellTest;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyWellTest> DailyWellTest
		{
			get
			{
				if ((this._DailyWellTest== null))
				{
					this._DailyWellTest = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyWellTest>("DailyWellTest");
				}
				return this._DailyWellTest;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportCumulativeTotal> DailySummaryReportCumulativeTotal
		{
			get
			{
				if ((this._DailySummaryReportCumulativeTotal== null))
				{
					this._DailySummaryReportCumulativeTotal = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportCumulativeTotal>("DailySummaryReportCumulativeTotal");
				}
				return this._DailySummaryReportCumulativeTotal;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportFlowAverage> DailySummaryReportFlowAverage
		{
			get
			{
				if ((this._DailySummaryReportFlowAverage== null))
				{
					this._DailySummaryReportFlowAverage = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportFlowAverage>("DailySummaryReportFlowAverage");
				}
				return this._DailySummaryReportFlowAverage;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportFlowWeightedAverage> DailySummaryReportFlowWeightedAverage
		{
			get
			{
				if ((this._DailySummaryReportFlowWeightedAverage== null))
				{
					this._DailySummaryReportFlowWeightedAverage = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportFlowWeightedAverage>("DailySummaryReportFlowWeightedAverage");
				}
				return this._DailySummaryReportFlowWeightedAverage;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAverage> DailySummaryReportGasCompositionAverage
		{
			get
			{
				if ((this._DailySummaryReportGasCompositionAverage== null))
				{
					this._DailySummaryReportGasCompositionAverage = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAverage>("DailySummaryReportGasCompositionAverage");
				}
				return this._DailySummaryReportGasCompositionAverage;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAveragePercentage> DailySummaryReportGasCompositionAveragePercentage
		{
			get
			{
				if ((this._DailySummaryReportGasCompositionAveragePercentage== null))
				{
					this._DailySummaryReportGasCompositionAveragePercentage = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAveragePercentage>("DailySummaryReportGasCompositionAveragePercentage");
				}
				return this._DailySummaryReportGasCompositionAveragePercentage;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportPeriodTotal> DailySummaryReportPeriodTotal
		{
			get
			{
				if ((this._DailySummaryReportPeriodTotal== null))
				{
					this._DailySummaryReportPeriodTotal = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportPeriodTotal>("DailySummaryReportPeriodTotal");
				}
				return this._DailySummaryReportPeriodTotal;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportTotalCompositionCalculation> DailySummaryReportTotalCompositionCalculation
		{
			get
			{
				if ((this._DailySummaryReportTotalCompositionCalculation== null))
				{
					this._DailySummaryReportTotalCompositionCalculation = base.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportTotalCompositionCalculation>("DailySummaryReportTotalCompositionCalculation");
				}
				return this._DailySummaryReportTotalCompositionCalculation;
			}
		}
	}
}
