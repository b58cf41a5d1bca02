namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions {
    using System;
    
    
    /// <summary>
    /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    public partial class DailyAllocatedWellGasProduction : Microsoft.OData.Client.BaseEntityType {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new DailyAllocatedWellGasProduction object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        /// <param name="month">Initial value of Month.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static DailyAllocatedWellGasProduction CreateDailyAllocatedWellGasProduction(long ID, System.DateTimeOffset date, long xmin, System.DateTimeOffset month) {
            DailyAllocatedWellGasProduction dailyAllocatedWellGasProduction = new DailyAllocatedWellGasProduction();
            dailyAllocatedWellGasProduction.Id = ID;
            dailyAllocatedWellGasProduction.Date = date;
            dailyAllocatedWellGasProduction.xmin = xmin;
            dailyAllocatedWellGasProduction.Month = month;
            return dailyAllocatedWellGasProduction;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        /// <remarks>
        /// Key Property.
        /// </remarks>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id {
            get {
                return this._Id;
            }
            set {
                this.OnIdChanging(value);
                this._Id = value;
                this.OnIdChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnIdChanging(long value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnIdChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Extras {
            get {
                return this._Extras;
            }
            set {
                this.OnExtrasChanging(value);
                this._Extras = value;
                this.OnExtrasChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Extras;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnExtrasChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnExtrasChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset Date {
            get {
                return this._Date;
            }
            set {
                this.OnDateChanging(value);
                this._Date = value;
                this.OnDateChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _Date;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnDateChanging(System.DateTimeOffset value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnDateChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin {
            get {
                return this._xmin;
            }
            set {
                this.OnxminChanging(value);
                this._xmin = value;
                this.OnxminChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnxminChanging(long value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnxminChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL1 {
            get {
                return this._HL1;
            }
            set {
                this.OnHL1Changing(value);
                this._HL1 = value;
                this.OnHL1Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL1Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL1Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL2 {
            get {
                return this._HL2;
            }
            set {
                this.OnHL2Changing(value);
                this._HL2 = value;
                this.OnHL2Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL2Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL3 {
            get {
                return this._HL3;
            }
            set {
                this.OnHL3Changing(value);
                this._HL3 = value;
                this.OnHL3Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL3;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL3Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL3Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL4 {
            get {
                return this._HL4;
            }
            set {
                this.OnHL4Changing(value);
                this._HL4 = value;
                this.OnHL4Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL4;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL4Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL4Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL5 {
            get {
                return this._HL5;
            }
            set {
                this.OnHL5Changing(value);
                this._HL5 = value;
                this.OnHL5Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL5;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL5Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL5Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL6 {
            get {
                return this._HL6;
            }
            set {
                this.OnHL6Changing(value);
                this._HL6 = value;
                this.OnHL6Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL6;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL6Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL6Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL7 {
            get {
                return this._HL7;
            }
            set {
                this.OnHL7Changing(value);
                this._HL7 = value;
                this.OnHL7Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL7;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL7Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL7Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL8 {
            get {
                return this._HL8;
            }
            set {
                this.OnHL8Changing(value);
                this._HL8 = value;
                this.OnHL8Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL8;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL8Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL8Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL9 {
            get {
                return this._HL9;
            }
            set {
                this.OnHL9Changing(value);
                this._HL9 = value;
                this.OnHL9Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL9;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL9Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL9Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL10 {
            get {
                return this._HL10;
            }
            set {
                this.OnHL10Changing(value);
                this._HL10 = value;
                this.OnHL10Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL10;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL10Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL10Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL11 {
            get {
                return this._HL11;
            }
            set {
                this.OnHL11Changing(value);
                this._HL11 = value;
                this.OnHL11Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL11;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL11Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL11Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL12 {
            get {
                return this._HL12;
            }
            set {
                this.OnHL12Changing(value);
                this._HL12 = value;
                this.OnHL12Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL12;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL12Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL12Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HL13 {
            get {
                return this._HL13;
            }
            set {
                this.OnHL13Changing(value);
                this._HL13 = value;
                this.OnHL13Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HL13;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL13Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHL13Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM1 {
            get {
                return this._HM1;
            }
            set {
                this.OnHM1Changing(value);
                this._HM1 = value;
                this.OnHM1Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM1Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM1Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM2 {
            get {
                return this._HM2;
            }
            set {
                this.OnHM2Changing(value);
                this._HM2 = value;
                this.OnHM2Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM2Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM3 {
            get {
                return this._HM3;
            }
            set {
                this.OnHM3Changing(value);
                this._HM3 = value;
                this.OnHM3Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM3;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM3Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM3Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM4 {
            get {
                return this._HM4;
            }
            set {
                this.OnHM4Changing(value);
                this._HM4 = value;
                this.OnHM4Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM4;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM4Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM4Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM5 {
            get {
                return this._HM5;
            }
            set {
                this.OnHM5Changing(value);
                this._HM5 = value;
                this.OnHM5Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM5;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM5Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM5Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> HM6 {
            get {
                return this._HM6;
            }
            set {
                this.OnHM6Changing(value);
                this._HM6 = value;
                this.OnHM6Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _HM6;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM6Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnHM6Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> LA1 {
            get {
                return this._LA1;
            }
            set {
                this.OnLA1Changing(value);
                this._LA1 = value;
                this.OnLA1Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _LA1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA1Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA1Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> LA2 {
            get {
                return this._LA2;
            }
            set {
                this.OnLA2Changing(value);
                this._LA2 = value;
                this.OnLA2Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _LA2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA2Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> LA3 {
            get {
                return this._LA3;
            }
            set {
                this.OnLA3Changing(value);
                this._LA3 = value;
                this.OnLA3Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _LA3;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA3Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA3Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> LA4 {
            get {
                return this._LA4;
            }
            set {
                this.OnLA4Changing(value);
                this._LA4 = value;
                this.OnLA4Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _LA4;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA4Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnLA4Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> BU1ST1 {
            get {
                return this._BU1ST1;
            }
            set {
                this.OnBU1ST1Changing(value);
                this._BU1ST1 = value;
                this.OnBU1ST1Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _BU1ST1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU1ST1Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU1ST1Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> BU2 {
            get {
                return this._BU2;
            }
            set {
                this.OnBU2Changing(value);
                this._BU2 = value;
                this.OnBU2Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _BU2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU2Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> BU3 {
            get {
                return this._BU3;
            }
            set {
                this.OnBU3Changing(value);
                this._BU3 = value;
                this.OnBU3Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _BU3;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU3Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnBU3Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> TotalHIP {
            get {
                return this._TotalHIP;
            }
            set {
                this.OnTotalHIPChanging(value);
                this._TotalHIP = value;
                this.OnTotalHIPChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _TotalHIP;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalHIPChanging(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalHIPChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> TotalFPSO {
            get {
                return this._TotalFPSO;
            }
            set {
                this.OnTotalFPSOChanging(value);
                this._TotalFPSO = value;
                this.OnTotalFPSOChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _TotalFPSO;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalFPSOChanging(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalFPSOChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> TotalSK10 {
            get {
                return this._TotalSK10;
            }
            set {
                this.OnTotalSK10Changing(value);
                this._TotalSK10 = value;
                this.OnTotalSK10Changed();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _TotalSK10;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalSK10Changing(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnTotalSK10Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> RatioHelang {
            get {
                return this._RatioHelang;
            }
            set {
                this.OnRatioHelangChanging(value);
                this._RatioHelang = value;
                this.OnRatioHelangChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _RatioHelang;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioHelangChanging(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioHelangChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> RatioLayang {
            get {
                return this._RatioLayang;
            }
            set {
                this.OnRatioLayangChanging(value);
                this._RatioLayang = value;
                this.OnRatioLayangChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _RatioLayang;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioLayangChanging(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioLayangChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> RatioBeryl {
            get {
                return this._RatioBeryl;
            }
            set {
                this.OnRatioBerylChanging(value);
                this._RatioBeryl = value;
                this.OnRatioBerylChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _RatioBeryl;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioBerylChanging(Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnRatioBerylChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset Month {
            get {
                return this._Month;
            }
            set {
                this.OnMonthChanging(value);
                this._Month = value;
                this.OnMonthChanged();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _Month;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnMonthChanging(System.DateTimeOffset value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        partial void OnMonthChanged();
        #endregion
        #region Complex Properties
        #endregion
        #region Navigation Properties

        /// <summary>
        /// There are no comments for PEReport in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport {
            get {
                return this._PEReport;
            }
            set {
                this._PEReport = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport _PEReport;
        #endregion

        [Microsoft.OData.Client.IgnoreClientPropertyAttribute()]
        public System.DateTime DateUI {
            get;
            set;
        }

        #region Open Properties
        #endregion
    }
}
