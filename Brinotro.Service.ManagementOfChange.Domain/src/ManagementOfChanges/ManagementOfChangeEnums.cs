/*
 * Enumerations of the change record and its workflow: facility, status, current step, risk
 * grading, approval and reminder count. Every member carries an explicit number, so moving a
 * member leaves its value alone, while renumbering changes how any integer already stored or
 * exchanged is read.
 */
namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    // Enums of the change record, with the members and numbers of the service model that the
    // OData proxies in 001/017 were generated from.

    public enum ManagementOfChangeField
    {
        HIP = 0,
        LWP = 1,
        Others = 2,
    }

    public enum ManagementOfChangeStatus
    {
        /// <summary>
        /// The numbers do not follow the workflow: Draft is 10, after the approval states, so
        /// ordering by the integer does not order by stage.
        /// </summary>
        New = 0,
        Pending = 1,
        Extension = 2,
        ClosedOut = 3,
        Deleted = 4,
        Approved = 5,
        Rejected = 6,
        PendingForCloseOut = 7,
        PendingForAuthorityApproval = 8,
        PendingForLineManagerApproval = 9,
        Draft = 10,
    }

    public enum ManagementOfChangeCurrentStep
    {
        InitialCreation = 0,
        RiskEvaluation = 1,
        EndorsementSubmitForApproval = 2,
        EndorsementPendingForApproval = 3,
        AuthorisationAndApprovalSubmitForApproval = 4,
        AuthorisationAndApprovalPendingForApproval = 5,
        ExtensionSubmitForApproval = 6,
        ExtensionPendingForApproval = 7,
        CloseOutSubmitForApproval = 8,
        CloseoutPendingForApproval = 9,
        Completed = 10,
    }

    public enum LikelihoodLevels
    {
        /// <summary>
        /// Levels count from zero, so LikelihoodLevelA is 0 and LikelihoodLevelE is 4.
        /// </summary>
        LikelihoodLevelA = 0,
        LikelihoodLevelB = 1,
        LikelihoodLevelC = 2,
        LikelihoodLevelD = 3,
        LikelihoodLevelE = 4,
    }

    public enum ConsequenceLevels
    {
        /// <summary>
        /// The number is one below the level in the name, e.g. ConsequenceLevel3 = 2.
        /// </summary>
        ConsequenceLevel1 = 0,
        ConsequenceLevel2 = 1,
        ConsequenceLevel3 = 2,
        ConsequenceLevel4 = 3,
        ConsequenceLevel5 = 4,
    }

    public enum RiskLevels
    {
        LowRisk = 0,
        MediumRisk = 1,
        HighRisk = 2,
        VeryHighRisk = 3,
    }

    public enum ApprovalStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2,
    }

    public enum ApprovalAction
    {
        /// <summary>
        /// Undefined is 0, the default of an unset field of this type.
        /// </summary>
        Undefined = 0,
        Submit = 1,
        Approve = 2,
        Reject = 3,
    }

    public enum ManagementOfReminderCount
    {
        None = 0,
        /// <summary>
        /// Each number matches the count in the name, ThirdReminder = 3, with None = 0 as the
        /// default.
        /// </summary>
        FirstReminder = 1,
        SecondReminder = 2,
        ThirdReminder = 3,
        ForthReminder = 4,
        FifthReminder = 5,
    }
}
