namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using Microsoft.OData.Client;
	using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
	
	#region Entities
	/// <summary>
	/// There are no comments for DailyKawasakiExportCompressors in the schema.
	/// </summary>
	public partial class DailyKawasakiExportCompressorSingle : DataServiceQuerySingle<DailyKawasakiExportCompressor>
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReportSingle _CombinedDailyReport;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private KawasakiExportCompressorSingle _KawasakiExportCompressor;
		public DailyKawasakiExportCompressorSingle(DataServiceContext context, string path)
			: base(context, path) {}
		public DailyKawasakiExportCompressorSingle(DataServiceContext context, string path, bool isComposable)
			: base(context, path, isComposable) {}
		public DailyKawasakiExportCompressorSingle(DataServiceQuerySingle<DailyKawasakiExportCompressor> query)
			: base(query) {}
		/// <summary>
		/// There are no comments for Property CombinedDailyReport in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReportSingle CombinedDailyReport
		{
			get
			{
				if ((this.IsComposable == false))
				{
					throw new System.NotSupportedException("The previous function is not composable.");
				}
				if ((this._CombinedDailyReport == null))
				{
					this._CombinedDailyReport = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReportSingle(this.Context, this.GetPath("CombinedDailyReport"));
				}
				return this._CombinedDailyReport;
			}
		}
		/// <summary>
		/// There are no comments for Property KawasakiExportCompressor in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public KawasakiExportCompressorSingle KawasakiExportCompressor
		{
			get
			{
				if ((this.IsComposable == false))
				{
					throw new System.NotSupportedException("The previous function is not composable.");
				}
				if ((this._KawasakiExportCompressor == null))
				{
					this._KawasakiExportCompressor = new KawasakiExportCompressorSingle(this.Context, this.GetPath("KawasakiExportCompressor"));
				}
				return this._KawasakiExportCompressor;
			}
		}
	}
	/// <summary>
	/// There are no comments for KawasakiExportCompressors in the schema.
	/// </summary>
	public partial class KawasakiExportCompressorSingle : DataServiceQuerySingle<KawasakiExportCompressor>
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Microsoft.OData.Client.DataServiceQuery<DailyKawasakiExportCompressor> _DailyKawasakiExportCompressors;
		public KawasakiExportCompressorSingle(DataServiceContext context, string path)
			: base(context, path) {}
		public KawasakiExportCompressorSingle(DataServiceContext context, string path, bool isComposable)
			: base(context, path, isComposable) {}
		public KawasakiExportCompressorSingle(DataServiceQuerySingle<KawasakiExportCompressor> query)
			: base(query) {}
		/// <summary>
		/// There are no comments for Property DailyKawasakiExportCompressors in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public Microsoft.OData.Client.DataServiceQuery<DailyKawasakiExportCompressor> DailyKawasakiExportCompressors
		{
			get
			{
				if ((this.IsComposable == false))
				{
					throw new System.NotSupportedException("The previous function is not composable.");
				}
				if ((this._DailyKawasakiExportCompressors == null))
				{
					this._DailyKawasakiExportCompressors = this.Context.CreateQuery<DailyKawasakiExportCompressor>(this.GetPath("DailyKawasakiExportCompressors"));
				}
				return this._DailyKawasakiExportCompressors;
			}
		}
	}
	#endregion
}
