namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using Microsoft.OData.Client;
	using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
	using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
	
	/// <summary>
	/// There are no comments for DailyKawasakiExportCompressors in the schema.
	/// </summary>
	/// <KeyProperties>
	/// Id
	/// </KeyProperties>
#if !NETSTANDARD1_6
	[Microsoft.OData.Client.Key(new string[] {
			"Id"})]
#endif
	public partial class DailyKawasakiExportCompressor : BaseEntityType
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
		/// There are no comments for Property KawasakiExportCompressorName in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("KawasakiExportCompressorName")]
		public virtual string KawasakiExportCompressorName
		{
			get
			{
				return this._KawasakiExportCompressorName;
			}
			set
			{
				this._KawasakiExportCompressorName = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private string _KawasakiExportCompressorName;
		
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
		/// There are no comments for Property SpeedControl in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("SpeedControl")]
		public virtual string SpeedControl
		{
			get
			{
				return this._SpeedControl;
			}
			set
			{
				this._SpeedControl = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private string _SpeedControl;
		
		/// <summary>
		/// There are no comments for Property Speed in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("Speed")]
		public virtual Nullable<int> Speed
		{
			get
			{
				return this._Speed;
			}
			set
			{
				this._Speed = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<int> _Speed;
		
		/// <summary>
		/// There are no comments for Property PressureSuct in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("PressureSuct")]
		public virtual Nullable<decimal> PressureSuct
		{
			get
			{
				return this._PressureSuct;
			}
			set
			{
				this._PressureSuct = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _PressureSuct;
		
		/// <summary>
		/// There are no comments for Property PressureDisc in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("PressureDisc")]
		public virtual Nullable<decimal> PressureDisc
		{
			get
			{
				return this._PressureDisc;
			}
			set
			{
				this._PressureDisc = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _PressureDisc;
		
		/// <summary>
		/// There are no comments for Property ThroughPut in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("ThroughPut")]
		public virtual Nullable<decimal> ThroughPut
		{
			get
			{
				return this._ThroughPut;
			}
			set
			{
				this._ThroughPut = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _ThroughPut;
		
		/// <summary>
		/// There are no comments for Property AfterCoolerDischLP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("AfterCoolerDischLP")]
		public virtual Nullable<decimal> AfterCoolerDischLP
		{
			get
			{
				return this._AfterCoolerDischLP;
			}
			set
			{
				this._AfterCoolerDischLP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _AfterCoolerDischLP;
		
		/// <summary>
		/// There are no comments for Property AfterCoolerDischHP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("AfterCoolerDischHP")]
		public virtual Nullable<decimal> AfterCoolerDischHP
		{
			get
			{
				return this._AfterCoolerDischHP;
			}
			set
			{
				this._AfterCoolerDischHP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _AfterCoolerDischHP;
		
		/// <summary>
		/// There are no comments for Property RecycleValueLP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("RecycleValueLP")]
		public virtual Nullable<decimal> RecycleValueLP
		{
			get
			{
				return this._RecycleValueLP;
			}
			set
			{
				this._RecycleValueLP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _RecycleValueLP;
		
		/// <summary>
		/// There are no comments for Property RecycleValueHP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("RecycleValueHP")]
		public virtual Nullable<decimal> RecycleValueHP
		{
			get
			{
				return this._RecycleValueHP;
			}
			set
			{
				this._RecycleValueHP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _RecycleValueHP;
		
		/// <summary>
		/// There are no comments for Property SurgeDeviationLP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("SurgeDeviationLP")]
		public virtual Nullable<decimal> SurgeDeviationLP
		{
			get
			{
				return this._SurgeDeviationLP;
			}
			set
			{
				this._SurgeDeviationLP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _SurgeDeviationLP;
		
		/// <summary>
		/// There are no comments for Property SurgeDeviationHP in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("SurgeDeviationHP")]
		public virtual Nullable<decimal> SurgeDeviationHP
		{
			get
			{
				return this._SurgeDeviationHP;
			}
			set
			{
				this._SurgeDeviationHP = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _SurgeDeviationHP;
		
		/// <summary>
		/// There are no comments for Property AxialDisp1 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("AxialDisp1")]
		public virtual Nullable<decimal> AxialDisp1
		{
			get
			{
				return this._AxialDisp1;
			}
			set
			{
				this._AxialDisp1 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _AxialDisp1;
		
		/// <summary>
		/// There are no comments for Property AxialDisp2 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("AxialDisp2")]
		public virtual Nullable<decimal> AxialDisp2
		{
			get
			{
				return this._AxialDisp2;
			}
			set
			{
				this._AxialDisp2 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _AxialDisp2;
		
		/// <summary>
		/// There are no comments for Property PrimaryVentDE in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("PrimaryVentDE")]
		public virtual Nullable<decimal> PrimaryVentDE
		{
			get
			{
				return this._PrimaryVentDE;
			}
			set
			{
				this._PrimaryVentDE = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _PrimaryVentDE;
		
		/// <summary>
		/// There are no comments for Property PrimaryVentNDE in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("PrimaryVentNDE")]
		public virtual Nullable<decimal> PrimaryVentNDE
		{
			get
			{
				return this._PrimaryVentNDE;
			}
			set
			{
				this._PrimaryVentNDE = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _PrimaryVentNDE;
		
		/// <summary>
		/// There are no comments for Property DEVibrationX in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("DEVibrationX")]
		public virtual Nullable<decimal> DEVibrationX
		{
			get
			{
				return this._DEVibrationX;
			}
			set
			{
				this._DEVibrationX = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _DEVibrationX;
		
		/// <summary>
		/// There are no comments for Property DEVibrationY in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("DEVibrationY")]
		public virtual Nullable<decimal> DEVibrationY
		{
			get
			{
				return this._DEVibrationY;
			}
			set
			{
				this._DEVibrationY = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _DEVibrationY;
		
		/// <summary>
		/// There are no comments for Property NDEVibrationX in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("NDEVibrationX")]
		public virtual Nullable<decimal> NDEVibrationX
		{
			get
			{
				return this._NDEVibrationX;
			}
			set
			{
				this._NDEVibrationX = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _NDEVibrationX;
		
		/// <summary>
		/// There are no comments for Property NDEVibrationY in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("NDEVibrationY")]
		public virtual Nullable<decimal> NDEVibrationY
		{
			get
			{
				return this._NDEVibrationY;
			}
			set
			{
				this._NDEVibrationY = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _NDEVibrationY;
		
		/// <summary>
		/// There are no comments for Property OutboardThrustBrgTE801 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("OutboardThrustBrgTE801")]
		public virtual Nullable<decimal> OutboardThrustBrgTE801
		{
			get
			{
				return this._OutboardThrustBrgTE801;
			}
			set
			{
				this._OutboardThrustBrgTE801 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _OutboardThrustBrgTE801;
		
		/// <summary>
		/// There are no comments for Property OutboardThrustBrgTE802 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("OutboardThrustBrgTE802")]
		public virtual Nullable<decimal> OutboardThrustBrgTE802
		{
			get
			{
				return this._OutboardThrustBrgTE802;
			}
			set
			{
				this._OutboardThrustBrgTE802 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _OutboardThrustBrgTE802;
		
		/// <summary>
		/// There are no comments for Property InboardThrustBrgTE803 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("InboardThrustBrgTE803")]
		public virtual Nullable<decimal> InboardThrustBrgTE803
		{
			get
			{
				return this._InboardThrustBrgTE803;
			}
			set
			{
				this._InboardThrustBrgTE803 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _InboardThrustBrgTE803;
		
		/// <summary>
		/// There are no comments for Property InboardThrustBrgTE804 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("InboardThrustBrgTE804")]
		public virtual Nullable<decimal> InboardThrustBrgTE804
		{
			get
			{
				return this._InboardThrustBrgTE804;
			}
			set
			{
				this._InboardThrustBrgTE804 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _InboardThrustBrgTE804;
		
		/// <summary>
		/// There are no comments for Property NDEJournalBrgTE805 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("NDEJournalBrgTE805")]
		public virtual Nullable<decimal> NDEJournalBrgTE805
		{
			get
			{
				return this._NDEJournalBrgTE805;
			}
			set
			{
				this._NDEJournalBrgTE805 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _NDEJournalBrgTE805;
		
		/// <summary>
		/// There are no comments for Property NDEJournalBrgTE806 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("NDEJournalBrgTE806")]
		public virtual Nullable<decimal> NDEJournalBrgTE806
		{
			get
			{
				return this._NDEJournalBrgTE806;
			}
			set
			{
				this._NDEJournalBrgTE806 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _NDEJournalBrgTE806;
		
		/// <summary>
		/// There are no comments for Property DEJournalBrgTE807 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("DEJournalBrgTE807")]
		public virtual Nullable<decimal> DEJournalBrgTE807
		{
			get
			{
				return this._DEJournalBrgTE807;
			}
			set
			{
				this._DEJournalBrgTE807 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _DEJournalBrgTE807;
		
		/// <summary>
		/// There are no comments for Property DEJournalBrgTE808 in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("DEJournalBrgTE808")]
		public virtual Nullable<decimal> DEJournalBrgTE808
		{
			get
			{
				return this._DEJournalBrgTE808;
			}
			set
			{
				this._DEJournalBrgTE808 = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private Nullable<decimal> _DEJournalBrgTE808;
		
		/// <summary>
		/// There are no comments for Property Remark in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("Remark")]
		public virtual string Remark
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
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private string _Remark;
		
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
		/// Create a new DailyKawasakiExportCompressor object.
		/// </summary>
		/// <param name="ID">Initial value of Id.</param>
		/// <param name="kawasakiExportCompressorName">Initial value of KawasakiExportCompressorName.</param>
		/// <param name="date">Initial value of Date.</param>
		/// <param name="xmin">Initial value of xmin.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public static DailyKawasakiExportCompressor CreateDailyKawasakiExportCompressor(long ID, string kawasakiExportCompressorName, System.DateTimeOffset date, long xmin)
		{
			return new DailyKawasakiExportCompressor
			{
				Id = ID, 
				KawasakiExportCompressorName = kawasakiExportCompressorName, 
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
		/// There are no comments for UniformanceResults in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("UniformanceResults")]
		public virtual System.Collections.ObjectModel.Collection<UniformanceResult> UniformanceResults
		{
			get
			{
				return this._UniformanceResults;
			}
			set
			{
				this._UniformanceResults = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private System.Collections.ObjectModel.Collection<UniformanceResult> _UniformanceResults = new System.Collections.ObjectModel.Collection<UniformanceResult>();
		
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
		
		/// <summary>
		/// There are no comments for KawasakiExportCompressor in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		[OriginalNameAttribute("KawasakiExportCompressor")]
		public virtual KawasakiExportCompressor KawasakiExportCompressor
		{
			get
			{
				return this._KawasakiExportCompressor;
			}
			set
			{
				this._KawasakiExportCompressor = value;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private KawasakiExportCompressor _KawasakiExportCompressor;
		#endregion
	}
}
