namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using Microsoft.OData.Client;
	using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
	using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
	
	/// <summary>
	/// There are no comments for DailyGlycolStock in the schema.
	/// </summary>
	/// <KeyProperties>
	/// Id
	/// </KeyProperties>
#if !NETSTANDARD1_6
	[Microsoft.OData.Client.Key(new string[] {
			"Id"})]
#endif
	public partial class DailyGlycolStock : BaseEntityType
	{
		#region Primitive Properties
		/// <summary>
		/// There are no comments for Property Id in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("Id")]
		public virtual long Id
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
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private long _Id;
		
		/// <summary>
		/// There are no comments for Property Extras in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("Extras")]
		public virtual string Extras
		{
			get
			{
				return this._Extras;
			}
			set
			{
				this._Extras = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private string _Extras;
		
		/// <summary>
		/// There are no comments for Property Date in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("Date")]
		public virtual System.DateTimeOffset Date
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
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private System.DateTimeOffset _Date;
		
		/// <summary>
		/// There are no comments for Property GlycolStockInToteTank in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("GlycolStockInToteTank")]
		public virtual Nullable<decimal> GlycolStockInToteTank
		{
			get
			{
				return this._GlycolStockInToteTank;
			}
			set
			{
				this._GlycolStockInToteTank = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _GlycolStockInToteTank;
		
		/// <summary>
		/// There are no comments for Property GlycolStockInDrum in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("GlycolStockInDrum")]
		public virtual Nullable<decimal> GlycolStockInDrum
		{
			get
			{
				return this._GlycolStockInDrum;
			}
			set
			{
				this._GlycolStockInDrum = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _GlycolStockInDrum;
		
		/// <summary>
		/// There are no comments for Property xmin in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("xmin")]
		public virtual long xmin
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
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private long _xmin;
		/// <summary>
		/// Create a new DailyGlycolStock object.
		/// </summary>
		/// <param name="ID">Initial value of Id.</param>
		/// <param name="date">Initial value of Date.</param>
		/// <param name="xmin">Initial value of xmin.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public static DailyGlycolStock CreateDailyGlycolStock(long ID, System.DateTimeOffset date, long xmin)
		{
			return new DailyGlycolStock
			{
				Id = ID, 
				Date = date, 
				xmin = xmin, 
			};
		}

		[IgnoreClientProperty]
		public DateTime DateUI { get; set; }

		#endregion
		#region Complex Properties
		#endregion
		#region Navigation Properties
		/// <summary>
		/// There are no comments for CombinedDailyReport in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("CombinedDailyReport")]
		public virtual CombinedDailyReport CombinedDailyReport
		{
			get
			{
				return this._CombinedDailyReport;
			}
			set
			{
				this._CombinedDailyReport = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private CombinedDailyReport _CombinedDailyReport;
		#endregion
	}
}
