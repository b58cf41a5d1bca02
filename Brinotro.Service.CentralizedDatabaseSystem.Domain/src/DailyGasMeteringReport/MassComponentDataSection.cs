/*
 * Groups one day's per-component mass figures, with one MassComponentData per listed component
 * plus two timestamps. Every component property starts as a new, empty instance, so code can read
 * or assign nested values such as Methane.Stream1 on a fresh section without a null check. The
 * setters are public, though, so a caller can still replace any component with null. The Pentanes
 * entry is a separate object and is not derived from the individual pentane entries.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class MassComponentDataSection
    {
        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public MassComponentData Methane { get; set; } = new MassComponentData();
        public MassComponentData Ethane { get; set; } = new MassComponentData();
        public MassComponentData Propane { get; set; } = new MassComponentData();
        public MassComponentData IButane { get; set; } = new MassComponentData();
        public MassComponentData NButane { get; set; } = new MassComponentData();
        public MassComponentData IPentane { get; set; } = new MassComponentData();
        public MassComponentData NPentane { get; set; } = new MassComponentData();
        public MassComponentData NeoPentane { get; set; } = new MassComponentData();
        public MassComponentData Hexane { get; set; } = new MassComponentData();
        public MassComponentData Heptane { get; set; } = new MassComponentData();
        public MassComponentData Octane { get; set; } = new MassComponentData();
        public MassComponentData Nonane { get; set; } = new MassComponentData();
        public MassComponentData Decane { get; set; } = new MassComponentData();
        public MassComponentData CarbonDioxide { get; set; } = new MassComponentData();
        public MassComponentData Nitrogen { get; set; } = new MassComponentData();
        public MassComponentData Pentanes { get; set; } = new MassComponentData();
    }
}
