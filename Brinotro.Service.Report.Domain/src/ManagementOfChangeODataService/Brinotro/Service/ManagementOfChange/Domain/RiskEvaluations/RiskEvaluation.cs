/*
 * Carries the risk section of a change record: an inherit assessment and a residual assessment,
 * each given as a likelihood, a consequence and a risk level. It also holds supporting attachments
 * and a free-text recommendation.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations.RiskEvaluation, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class RiskEvaluation
    {
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.LikelihoodLevels InheritRiskLikelihood { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ConsequenceLevels InheritRiskConsequence { get; set; }
        /// <summary>
        /// The level is stored, not computed, since nothing here derives it from likelihood and
        /// consequence. The three values stay consistent only if whoever sets them keeps them so.
        /// </summary>
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.RiskLevels InheritRiskRiskLevel { get; set; }
        /// <summary>
        /// The residual assessment uses the same three enum types as the inherit assessment.
        /// </summary>
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.LikelihoodLevels ResidualRiskLikelihood { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ConsequenceLevels ResidualRiskConsequence { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.RiskLevels ResidualRiskRiskLevel { get; set; }
        /// <summary>
        /// Starts empty rather than null, so a record with no attachments still enumerates as zero
        /// items.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment> Attachments { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment>();
        public string RecommendationAndCountermeasure { get; set; }
    }
}
