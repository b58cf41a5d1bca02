/*
 * Holds one ExtractedMassComponentData per component, sixteen in all, from Methane through Decane,
 * plus CarbonDioxide, Nitrogen and a Pentanes entry beside the separate pentane entries.
 * Initializers create every entry, so a new section starts with all sixteen present and their
 * fields can be set directly.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedMassComponentDataSection
    {
        public ExtractedMassComponentData Methane { get; set; } = new ExtractedMassComponentData();

        public ExtractedMassComponentData Ethane { get; set; } = new ExtractedMassComponentData();

        public ExtractedMassComponentData Propane { get; set; } = new ExtractedMassComponentData();

        public ExtractedMassComponentData IButane { get; set; } = new ExtractedMassComponentData();

        public ExtractedMassComponentData NButane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData IPentane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData NPentane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData NeoPentane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Hexane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Heptane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Octane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Nonane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Decane { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData CarbonDioxide { get; set; } = new ExtractedMassComponentData();
        
        public ExtractedMassComponentData Nitrogen { get; set; } = new ExtractedMassComponentData();

        /// <summary>
        /// Pentanes is a separate entry from IPentane, NPentane and NeoPentane, and nothing here
        /// adds those three into it.
        /// </summary>
        public ExtractedMassComponentData Pentanes { get; set; } = new ExtractedMassComponentData();
    }
}
