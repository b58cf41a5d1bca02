/*
 * Holds the inherent and residual likelihood, consequence and risk level of a change, plus
 * attachments and the recommended countermeasures. Each risk level is a stored value of its own;
 * nothing here derives it from the likelihood and consequence beside it.
 */
using System.Collections.Generic;
using Brinotro.Service.ManagementOfChange.Domain.Attachments;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

namespace Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations
{
    /// <summary>
    /// Risk evaluation stage stored as jsonb: inherent and residual risk, with attachments.
    /// </summary>
    public class RiskEvaluation
    {
        public LikelihoodLevels InheritRiskLikelihood { get; set; }
        public ConsequenceLevels InheritRiskConsequence { get; set; }
        public RiskLevels InheritRiskRiskLevel { get; set; }
        public LikelihoodLevels ResidualRiskLikelihood { get; set; }
        public ConsequenceLevels ResidualRiskConsequence { get; set; }
        public RiskLevels ResidualRiskRiskLevel { get; set; }
        public ICollection<Attachment> Attachments { get; set; }
        public string RecommendationAndCountermeasure { get; set; }
    }
}
