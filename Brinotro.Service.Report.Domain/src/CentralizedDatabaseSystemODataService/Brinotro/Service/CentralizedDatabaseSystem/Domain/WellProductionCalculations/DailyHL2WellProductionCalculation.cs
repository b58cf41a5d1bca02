using System;
using System.ComponentModel.DataAnnotations;

using Microsoft.OData.Client;
using System.Xml.Serialization;

using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// There are no comments for DailyHL2WellProductionCalculation in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.Key("Id")]
    public class DailyHL2WellProductionCalculation : BaseEntityType
    {
        /// <summary>
        /// Create a new DailyHL2WellProductionCalculation object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        /// <param name="month">Initial value of Month.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static DailyHL2WellProductionCalculation CreateDailyHL2WellProductionCalculation(long ID, global::System.DateTimeOffset date, long xmin, global::System.DateTimeOffset month)
        {
            return new DailyHL2WellProductionCalculation
            {
                Id = ID,
                Date = date,
                xmin = xmin,
                Month = month
            };
        }
        #region Properties
        /// <summary>
        /// There are no comments for Property B_SplitRatio in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> B_SplitRatio
        {
            get
            {
                return this._B_SplitRatio;
            }
            set
            {
                this._B_SplitRatio = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _B_SplitRatio;
        /// <summary>
        /// There are no comments for Property B_Gas in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> B_Gas
        {
            get
            {
                return this._B_Gas;
            }
            set
            {
                this._B_Gas = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _B_Gas;
        /// <summary>
        /// There are no comments for Property B_CGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> B_CGR
        {
            get
            {
                return this._B_CGR;
            }
            set
            {
                this._B_CGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _B_CGR;
        /// <summary>
        /// There are no comments for Property B_Condensate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> B_Condensate
        {
            get
            {
                return this._B_Condensate;
            }
            set
            {
                this._B_Condensate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _B_Condensate;
        /// <summary>
        /// There are no comments for Property B_Water in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> B_Water
        {
            get
            {
                return this._B_Water;
            }
            set
            {
                this._B_Water = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _B_Water;
        /// <summary>
        /// There are no comments for Property CD_SplitRatio in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CD_SplitRatio
        {
            get
            {
                return this._CD_SplitRatio;
            }
            set
            {
                this._CD_SplitRatio = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CD_SplitRatio;
        /// <summary>
        /// There are no comments for Property CD_Gas in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CD_Gas
        {
            get
            {
                return this._CD_Gas;
            }
            set
            {
                this._CD_Gas = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CD_Gas;
        /// <summary>
        /// There are no comments for Property CD_CGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CD_CGR
        {
            get
            {
                return this._CD_CGR;
            }
            set
            {
                this._CD_CGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CD_CGR;
        /// <summary>
        /// There are no comments for Property CD_Condensate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CD_Condensate
        {
            get
            {
                return this._CD_Condensate;
            }
            set
            {
                this._CD_Condensate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CD_Condensate;
        /// <summary>
        /// There are no comments for Property CD_Water in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CD_Water
        {
            get
            {
                return this._CD_Water;
            }
            set
            {
                this._CD_Water = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CD_Water;
        /// <summary>
        /// There are no comments for Property EL_SplitRatio in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> EL_SplitRatio
        {
            get
            {
                return this._EL_SplitRatio;
            }
            set
            {
                this._EL_SplitRatio = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _EL_SplitRatio;
        /// <summary>
        /// There are no comments for Property EL_Gas in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> EL_Gas
        {
            get
            {
                return this._EL_Gas;
            }
            set
            {
                this._EL_Gas = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _EL_Gas;
        /// <summary>
        /// There are no comments for Property EL_CGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> EL_CGR
        {
            get
            {
                return this._EL_CGR;
            }
            set
            {
                this._EL_CGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _EL_CGR;
        /// <summary>
        /// There are no comments for Property EL_Condensate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> EL_Condensate
        {
            get
            {
                return this._EL_Condensate;
            }
            set
            {
                this._EL_Condensate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _EL_Condensate;
        /// <summary>
        /// There are no comments for Property EL_Water in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> EL_Water
        {
            get
            {
                return this._EL_Water;
            }
            set
            {
                this._EL_Water = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _EL_Water;
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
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
        /// There are no comments for Property Extras in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Extras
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Extras;
        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset Date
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
        private global::System.DateTimeOffset _Date;
        /// <summary>
        /// There are no comments for Property xmin in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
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
        /// There are no comments for Property WellName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string WellName
        {
            get
            {
                return this._WellName;
            }
            set
            {
                this._WellName = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _WellName;
        /// <summary>
        /// There are no comments for Property ProductionZone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string ProductionZone
        {
            get
            {
                return this._ProductionZone;
            }
            set
            {
                this._ProductionZone = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _ProductionZone;
        /// <summary>
        /// There are no comments for Property FTHP in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> FTHP
        {
            get
            {
                return this._FTHP;
            }
            set
            {
                this._FTHP = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _FTHP;
        /// <summary>
        /// There are no comments for Property THT in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> THT
        {
            get
            {
                return this._THT;
            }
            set
            {
                this._THT = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _THT;
        /// <summary>
        /// There are no comments for Property ChokePercentage in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> ChokePercentage
        {
            get
            {
                return this._ChokePercentage;
            }
            set
            {
                this._ChokePercentage = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _ChokePercentage;
        /// <summary>
        /// There are no comments for Property CoefficientGasA in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientGasA
        {
            get
            {
                return this._CoefficientGasA;
            }
            set
            {
                this._CoefficientGasA = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientGasA;
        /// <summary>
        /// There are no comments for Property CoefficientGasB in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientGasB
        {
            get
            {
                return this._CoefficientGasB;
            }
            set
            {
                this._CoefficientGasB = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientGasB;
        /// <summary>
        /// There are no comments for Property CoefficientCondA in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientCondA
        {
            get
            {
                return this._CoefficientCondA;
            }
            set
            {
                this._CoefficientCondA = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientCondA;
        /// <summary>
        /// There are no comments for Property CoefficientCondB in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientCondB
        {
            get
            {
                return this._CoefficientCondB;
            }
            set
            {
                this._CoefficientCondB = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientCondB;
        /// <summary>
        /// There are no comments for Property CoefficientWaterA in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientWaterA
        {
            get
            {
                return this._CoefficientWaterA;
            }
            set
            {
                this._CoefficientWaterA = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientWaterA;
        /// <summary>
        /// There are no comments for Property CoefficientWaterB in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CoefficientWaterB
        {
            get
            {
                return this._CoefficientWaterB;
            }
            set
            {
                this._CoefficientWaterB = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CoefficientWaterB;
        /// <summary>
        /// There are no comments for Property Qg in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> Qg
        {
            get
            {
                return this._Qg;
            }
            set
            {
                this._Qg = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _Qg;
        /// <summary>
        /// There are no comments for Property FlowingHours in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> FlowingHours
        {
            get
            {
                return this._FlowingHours;
            }
            set
            {
                this._FlowingHours = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _FlowingHours;
        /// <summary>
        /// There are no comments for Property WellProductionGas in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WellProductionGas
        {
            get
            {
                return this._WellProductionGas;
            }
            set
            {
                this._WellProductionGas = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WellProductionGas;
        /// <summary>
        /// There are no comments for Property WellProductionCondensate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WellProductionCondensate
        {
            get
            {
                return this._WellProductionCondensate;
            }
            set
            {
                this._WellProductionCondensate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WellProductionCondensate;
        /// <summary>
        /// There are no comments for Property WellProductionWater in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WellProductionWater
        {
            get
            {
                return this._WellProductionWater;
            }
            set
            {
                this._WellProductionWater = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WellProductionWater;
        /// <summary>
        /// There are no comments for Property TotalUpTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> TotalUpTime
        {
            get
            {
                return this._TotalUpTime;
            }
            set
            {
                this._TotalUpTime = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _TotalUpTime;
        /// <summary>
        /// There are no comments for Property FPSOUpTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> FPSOUpTime
        {
            get
            {
                return this._FPSOUpTime;
            }
            set
            {
                this._FPSOUpTime = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _FPSOUpTime;
        /// <summary>
        /// There are no comments for Property Month in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                this._Month = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.DateTimeOffset _Month;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for PEReport in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public PEReport PEReport
        {
            get
            {
                return this._PEReport;
            }
            set
            {
                this._PEReport = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private PEReport _PEReport;
        #endregion
        [Microsoft.OData.Client.IgnoreClientPropertyAttribute()]
        public DateTime DateUI { get; set; }
    }
}
