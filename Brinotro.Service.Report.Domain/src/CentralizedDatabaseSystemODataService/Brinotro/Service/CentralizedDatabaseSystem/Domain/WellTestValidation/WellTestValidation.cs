namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    [Microsoft.OData.Client.KeyAttribute("Id")]
    /// <summary>
    /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation in the schema.
    /// </summary>
    public class WellTestValidation : Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Create a new WellTestValidation object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static WellTestValidation CreateWellTestValidation(long ID, Microsoft.OData.Edm.Date date, StatusEnum status, long xmin)
        {
            return new WellTestValidation()
            {
                Id = ID,
                Date = date,
                Status = status,
                xmin = xmin
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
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
        private Microsoft.OData.Edm.Date _Date;
        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Edm.Date Date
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
        private string _WellName;
        /// <summary>
        /// There are no comments for Property WellName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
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
        private string _WellTestName;
        /// <summary>
        /// There are no comments for Property WellTestName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string WellTestName
        {
            get
            {
                return this._WellTestName;
            }
            set
            {
                this._WellTestName = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private StatusEnum _Status;
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public StatusEnum Status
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
        private string _Remark;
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
        private System.Nullable<System.TimeSpan> _TestStartTime;
        /// <summary>
        /// There are no comments for Property TestStartTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<System.TimeSpan> TestStartTime
        {
            get
            {
                return this._TestStartTime;
            }
            set
            {
                this._TestStartTime = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<System.TimeSpan> _TestEndTime;
        /// <summary>
        /// There are no comments for Property TestEndTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<System.TimeSpan> TestEndTime
        {
            get
            {
                return this._TestEndTime;
            }
            set
            {
                this._TestEndTime = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<System.TimeSpan> _Duration;
        /// <summary>
        /// There are no comments for Property Duration in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<System.TimeSpan> Duration
        {
            get
            {
                return this._Duration;
            }
            set
            {
                this._Duration = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _Choke;
        /// <summary>
        /// There are no comments for Property Choke in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> Choke
        {
            get
            {
                return this._Choke;
            }
            set
            {
                this._Choke = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WHP;
        /// <summary>
        /// There are no comments for Property WHP in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WHP
        {
            get
            {
                return this._WHP;
            }
            set
            {
                this._WHP = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WHT;
        /// <summary>
        /// There are no comments for Property WHT in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WHT
        {
            get
            {
                return this._WHT;
            }
            set
            {
                this._WHT = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _GasTestRate;
        /// <summary>
        /// There are no comments for Property GasTestRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> GasTestRate
        {
            get
            {
                return this._GasTestRate;
            }
            set
            {
                this._GasTestRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CalculatedGasRate;
        /// <summary>
        /// There are no comments for Property CalculatedGasRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CalculatedGasRate
        {
            get
            {
                return this._CalculatedGasRate;
            }
            set
            {
                this._CalculatedGasRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _GasPercentageDiffPreviousAcceptedGasRate;
        /// <summary>
        /// There are no comments for Property GasPercentageDiffPreviousAcceptedGasRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> GasPercentageDiffPreviousAcceptedGasRate
        {
            get
            {
                return this._GasPercentageDiffPreviousAcceptedGasRate;
            }
            set
            {
                this._GasPercentageDiffPreviousAcceptedGasRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _GasPercentageDiffGasModel;
        /// <summary>
        /// There are no comments for Property GasPercentageDiffGasModel in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> GasPercentageDiffGasModel
        {
            get
            {
                return this._GasPercentageDiffGasModel;
            }
            set
            {
                this._GasPercentageDiffGasModel = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CondyTestRate;
        /// <summary>
        /// There are no comments for Property CondyTestRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CondyTestRate
        {
            get
            {
                return this._CondyTestRate;
            }
            set
            {
                this._CondyTestRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CalculatedCondyRate;
        /// <summary>
        /// There are no comments for Property CalculatedCondyRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CalculatedCondyRate
        {
            get
            {
                return this._CalculatedCondyRate;
            }
            set
            {
                this._CalculatedCondyRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CondyPercentageDiffPreviousAcceptedCondyRate;
        /// <summary>
        /// There are no comments for Property CondyPercentageDiffPreviousAcceptedCondyRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CondyPercentageDiffPreviousAcceptedCondyRate
        {
            get
            {
                return this._CondyPercentageDiffPreviousAcceptedCondyRate;
            }
            set
            {
                this._CondyPercentageDiffPreviousAcceptedCondyRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CondyPercentageDiffCondyModel;
        /// <summary>
        /// There are no comments for Property CondyPercentageDiffCondyModel in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CondyPercentageDiffCondyModel
        {
            get
            {
                return this._CondyPercentageDiffCondyModel;
            }
            set
            {
                this._CondyPercentageDiffCondyModel = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CondyPercentageDiffLastCGR;
        /// <summary>
        /// There are no comments for Property CondyPercentageDiffLastCGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CondyPercentageDiffLastCGR
        {
            get
            {
                return this._CondyPercentageDiffLastCGR;
            }
            set
            {
                this._CondyPercentageDiffLastCGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CGR;
        /// <summary>
        /// There are no comments for Property CGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CGR
        {
            get
            {
                return this._CGR;
            }
            set
            {
                this._CGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _Water;
        /// <summary>
        /// There are no comments for Property Water in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> Water
        {
            get
            {
                return this._Water;
            }
            set
            {
                this._Water = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CalculatedWaterRate;
        /// <summary>
        /// There are no comments for Property CalculatedWaterRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CalculatedWaterRate
        {
            get
            {
                return this._CalculatedWaterRate;
            }
            set
            {
                this._CalculatedWaterRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WaterPercentageDiffPreviousAcceptedWaterRate;
        /// <summary>
        /// There are no comments for Property WaterPercentageDiffPreviousAcceptedWaterRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WaterPercentageDiffPreviousAcceptedWaterRate
        {
            get
            {
                return this._WaterPercentageDiffPreviousAcceptedWaterRate;
            }
            set
            {
                this._WaterPercentageDiffPreviousAcceptedWaterRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WaterPercentageDiffWaterModel;
        /// <summary>
        /// There are no comments for Property WaterPercentageDiffWaterModel in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WaterPercentageDiffWaterModel
        {
            get
            {
                return this._WaterPercentageDiffWaterModel;
            }
            set
            {
                this._WaterPercentageDiffWaterModel = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WaterPercentageDiffLastWGR;
        /// <summary>
        /// There are no comments for Property WaterPercentageDiffLastWGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WaterPercentageDiffLastWGR
        {
            get
            {
                return this._WaterPercentageDiffLastWGR;
            }
            set
            {
                this._WaterPercentageDiffLastWGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WaterPercentageDiffLastWCUT;
        /// <summary>
        /// There are no comments for Property WaterPercentageDiffLastWCUT in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WaterPercentageDiffLastWCUT
        {
            get
            {
                return this._WaterPercentageDiffLastWCUT;
            }
            set
            {
                this._WaterPercentageDiffLastWCUT = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WCUT;
        /// <summary>
        /// There are no comments for Property WCUT in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WCUT
        {
            get
            {
                return this._WCUT;
            }
            set
            {
                this._WCUT = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _WGR;
        /// <summary>
        /// There are no comments for Property WGR in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> WGR
        {
            get
            {
                return this._WGR;
            }
            set
            {
                this._WGR = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _DHGP;
        /// <summary>
        /// There are no comments for Property DHGP in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> DHGP
        {
            get
            {
                return this._DHGP;
            }
            set
            {
                this._DHGP = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _DHGP2;
        /// <summary>
        /// There are no comments for Property DHGP2 in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> DHGP2
        {
            get
            {
                return this._DHGP2;
            }
            set
            {
                this._DHGP2 = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _ResPress;
        /// <summary>
        /// There are no comments for Property ResPress in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> ResPress
        {
            get
            {
                return this._ResPress;
            }
            set
            {
                this._ResPress = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _FlowlinePressure;
        /// <summary>
        /// There are no comments for Property FlowlinePressure in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> FlowlinePressure
        {
            get
            {
                return this._FlowlinePressure;
            }
            set
            {
                this._FlowlinePressure = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _FlowlineTemperature;
        /// <summary>
        /// There are no comments for Property FlowlineTemperature in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> FlowlineTemperature
        {
            get
            {
                return this._FlowlineTemperature;
            }
            set
            {
                this._FlowlineTemperature = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _TestSeparatorPressure;
        /// <summary>
        /// There are no comments for Property TestSeparatorPressure in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> TestSeparatorPressure
        {
            get
            {
                return this._TestSeparatorPressure;
            }
            set
            {
                this._TestSeparatorPressure = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _TestSeparatorTemperature;
        /// <summary>
        /// There are no comments for Property TestSeparatorTemperature in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> TestSeparatorTemperature
        {
            get
            {
                return this._TestSeparatorTemperature;
            }
            set
            {
                this._TestSeparatorTemperature = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _CalculatedBottomHolePressure;
        /// <summary>
        /// There are no comments for Property CalculatedBottomHolePressure in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> CalculatedBottomHolePressure
        {
            get
            {
                return this._CalculatedBottomHolePressure;
            }
            set
            {
                this._CalculatedBottomHolePressure = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _PercentageDifferenceBottomHolePressure;
        /// <summary>
        /// There are no comments for Property PercentageDifferenceBottomHolePressure in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> PercentageDifferenceBottomHolePressure
        {
            get
            {
                return this._PercentageDifferenceBottomHolePressure;
            }
            set
            {
                this._PercentageDifferenceBottomHolePressure = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _GaugeDepth;
        /// <summary>
        /// There are no comments for Property GaugeDepth in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> GaugeDepth
        {
            get
            {
                return this._GaugeDepth;
            }
            set
            {
                this._GaugeDepth = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _ReseviorPressure;
        /// <summary>
        /// There are no comments for Property ReseviorPressure in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> ReseviorPressure
        {
            get
            {
                return this._ReseviorPressure;
            }
            set
            {
                this._ReseviorPressure = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _GasOilRate;
        /// <summary>
        /// There are no comments for Property GasOilRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> GasOilRate
        {
            get
            {
                return this._GasOilRate;
            }
            set
            {
                this._GasOilRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<decimal> _LiquidRate;
        /// <summary>
        /// There are no comments for Property LiquidRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<decimal> LiquidRate
        {
            get
            {
                return this._LiquidRate;
            }
            set
            {
                this._LiquidRate = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Nullable<long> _DailyWellTestId;
        /// <summary>
        /// There are no comments for Property DailyWellTestId in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Nullable<long> DailyWellTestId
        {
            get
            {
                return this._DailyWellTestId;
            }
            set
            {
                this._DailyWellTestId = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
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
        private AcceptedWellTestValidation _AcceptedWellTestValidation;
        /// <summary>
        /// There are no comments for AcceptedWellTestValidation in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public AcceptedWellTestValidation AcceptedWellTestValidation
        {
            get
            {
                return this._AcceptedWellTestValidation;
            }
            set
            {
                this._AcceptedWellTestValidation = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyWellTest _DailyWellTest;
        /// <summary>
        /// There are no comments for DailyWellTest in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyWellTest DailyWellTest
        {
            get
            {
                return this._DailyWellTest;
            }
            set
            {
                this._DailyWellTest = value;
            }
        }
    }
}
